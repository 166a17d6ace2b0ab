/*
 * Drives the sign-in, channel list, player, catalogue and series-details windows through the Ui
 * helpers, and separately checks how two feed types read their JSON. Each window test hands its
 * body to Run, which executes it on the single UI thread and collects the text of every message
 * box into Messages. A test calls a control's On... methods to act, takes the next visible window
 * with Shown<T>, and asserts on control text, Settings values and the collected messages.
 * Login.savedToken, ChanCont.urlto, Seasons.SeasonId and Messages are static, so tests run one at
 * a time, as set by the assembly attribute in Ui.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LibVLCSharp;
using LibVLCSharp.Properties;
using Newtonsoft.Json;
using Vlc.DotNet.Forms;
using Xunit;
using static Tests.Ui;

namespace Tests
{
    public class SignInTests
    {
        [Fact]
        public void SignInStoresTheTokenAndOpensChannels() => Run(() =>
        {
            // Clearing the static token first means the later non-empty check proves that this
            // sign-in wrote it, not an earlier test.
            Login.savedToken = null;
            Login login = SignIn();
            Assert.False(string.IsNullOrEmpty(Login.savedToken));
            Assert.NotNull(Shown<Channels>());
            Assert.False(login.Visible);
            Assert.Empty(Messages);
        });

        [Fact]
        public void WrongPasswordIsRefused() => Run(() =>
        {
            // Seeding "before" lets the test show that a refused sign-in leaves the stored token
            // as it was.
            Login.savedToken = "before";
            Login login = SignIn(password: "wrong");
            // Messages gets one entry per box the closer timer catches, so this single-item array
            // means exactly one box appeared.
            Assert.Equal(new[] { "Wrong user name or password" }, Messages);
            Assert.Equal("before", Login.savedToken);
            Assert.Null(Shown<Channels>());
            Assert.True(login.Visible);
        });

        [Fact]
        public void EmptyBoxSendsNothing() => Run(() =>
        {
            Login.savedToken = "before";
            SignIn(password: "");
            // A request with an empty password would have been answered 401, "Wrong user name or password".
            Assert.Equal(new[] { "Enter user name and password" }, Messages);
            Assert.Equal("before", Login.savedToken);
        });

        [Fact]
        public void TheStandInsHostAnswersThePing()
        {
            // Called directly, without Run, because this check opens no window.
            Assert.True(SeriesDet.CheckForIPTV());
        }
    }

    public class ChannelTests
    {
        [Fact]
        public void ChannelListShowsTheChannelsAndATileOpensThePlayer() => Run(() =>
        {
            SignIn();
            Channels channels = Shown<Channels>();
            var tiles = All<ChanCont>(channels);
            // Single throws unless each tile holds exactly one Label, so this also checks the tile
            // layout.
            Assert.Equal(new[] { "City News", "Sport Live", "Kids Corner" }, tiles.Select(t => All<Label>(t).Single().Text));
            // The click goes to the second tile's only PictureBox; the expected address is
            // Settings.Default.Server, which Ui points at its chosen loopback port, plus that
            // channel's path.
            Click(All<PictureBox>(tiles[1]).Single());
            Assert.Equal(Settings.Default.Server + "/live/sport-live.m3u8", ChanCont.urlto);
            Assert.NotNull(Shown<fullChannel>());
            Assert.False(channels.Visible);
        });
    }

    public class PlayerTests
    {
        [Fact]
        public void PlayerKeepsPlayingThePickedChannelUntilEsc() => Run(() =>
        {
            SignIn();
            // Here the tile itself is clicked, unlike the channel test, which clicks the picture
            // inside it.
            Click(All<ChanCont>(Shown<Channels>())[0]);
            fullChannel player = Shown<fullChannel>();
            VlcControl video = All<VlcControl>(player).Single();
            // VlcControl's Play sets Text to the address and Stop empties it, so Text shows what
            // the player was told to play.
            Assert.Equal(Settings.Default.Server + "/live/city-news.m3u8", video.Text);
            // Escape is raised through OnKeyDown so that the form's own KeyDown handling runs.
            Raise(player, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            Assert.Equal("", video.Text);
            Assert.False(player.Visible);
            Assert.NotNull(Shown<Channels>());
        });
    }

    public class CatalogueTests
    {
        [Fact]
        public void CatalogueListsTheSeriesAndATileOpensItsDetails() => Run(() =>
        {
            SignIn();
            // FollowLink requires exactly one LinkLabel on the channel window and follows its
            // first link.
            FollowLink(Shown<Channels>());
            movies catalogue = Shown<movies>();
            var tiles = All<UserControl1>(catalogue);
            Assert.Equal(new[] { "Harbour Lights", "Orbit Station" }, tiles.Select(t => All<Label>(t).Single().Text));
            Click(tiles[1]);
            SeriesDet details = Shown<SeriesDet>();
            // Named searches the whole control tree and throws unless exactly one control has that
            // name.
            Assert.Equal("Orbit Station", Named(details, "label11").Text);
            Assert.False(catalogue.Visible);
        });
    }

    public class SeriesDetTests
    {
        [Fact]
        public void ShowsTheSeriesItsSeasonsAndTheFirstSeasonsEpisodes() => Run(() =>
        {
            SeriesDet details = OpenSeries(0);
            Assert.Equal("Harbour Lights", Named(details, "label11").Text);
            Assert.Equal("Mara Quinn", Named(details, "label13").Text);
            Assert.Equal("Ana Ruiz, Ben Okafor", Named(details, "label16").Text);
            Assert.Equal("A fishing town keeps its secrets.", Named(details, "label18").Text);
            Assert.Equal(new[] { "Season 1", "Season 2" }, All<Seasons>(details).Select(s => s.Titel));
            var episodes = All<seriesCont>(details);
            Assert.Equal(new[] { "The Tide", "Low Water" }, episodes.Select(e => e.name));
            Assert.Equal(new[] { "1", "2" }, episodes.Select(e => e.Epis));
            // The expected text keeps the two carriage returns in the middle, unlike the plain
            // descriptions checked in DescriptionWithoutMarkupIsKeptWhole.
            Assert.Equal("A storm rolls in. \r\r The boats stay out.", episodes[0].descr);
            Assert.Empty(Messages);
        });

        [Fact]
        public void SeasonClickLoadsItsEpisodesAndHighlightsOnlyItsTile() => Run(() =>
        {
            SeriesDet details = OpenSeries(0);
            var seasons = All<Seasons>(details);
            Click(seasons[1]);
            // Episodes arrive later, so Pump keeps processing messages for up to five seconds
            // until the first tile reads "Fog Bank", and the assertion fails if it never does.
            Assert.True(Pump(() => All<seriesCont>(details).FirstOrDefault()?.name == "Fog Bank"));
            Assert.Equal(new[] { "Fog Bank", "Spring Tide" }, All<seriesCont>(details).Select(e => e.name));
            Assert.Equal(Settings.Default.Server + "/trailers/hl-2-1.mp4", All<seriesCont>(details)[0].turl);
            // Colors are compared by value; only the clicked season is expected to carry
            // SteelBlue.
            Assert.Equal(Color.SteelBlue, seasons[1].BackColor);
            Assert.NotEqual(Color.SteelBlue, seasons[0].BackColor);
        });

        [Fact]
        public void EpisodeClickFillsTheLabels() => Run(() =>
        {
            SeriesDet details = OpenSeries(0);
            Click(All<seriesCont>(details)[1]);
            // The other labels are read only after label11 shows the episode name, by which time
            // the click's update has landed.
            Assert.True(Pump(() => Named(details, "label11").Text == "Low Water"));
            Assert.Equal("Lin Shaw", Named(details, "label14").Text);
            Assert.Equal("Ben Okafor", Named(details, "label16").Text);
            Assert.Equal("A wreck surfaces. \r\r Questions follow.", Named(details, "label18").Text);
        });

        [Fact]
        public void BackIconSavesTheWindowStateAndShowsTheCatalogue() => Run(() =>
        {
            SeriesDet details = OpenSeries(0);
            // A size that differs from the start size gives the saved settings something to match.
            details.Size = new Size(900, 600);
            Click(Named(details, "pictureBox4"));
            // What the next start reads: the saved window state, and the server address as configured.
            Settings saved = new Settings();
            Assert.Equal(new Size(900, 600), saved.Size);
            Assert.False(saved.Maximised);
            // Expecting the configured address rather than the port Ui set at run time shows that
            // saving did not write that run-time value.
            Assert.Equal("http://127.0.0.1:8080", saved.Server);
            Assert.NotNull(Shown<movies>());
            Assert.False(details.Visible);
        });

        [Fact]
        public void ClosingTheSeriesWindowExitsTheProgram() => Run(() =>
        {
            SeriesDet details = OpenSeries(0);
            // The program's message loop, as Program.Main runs it, ends only when the window's close exits.
            bool timedOut = false;
            // This is the WinForms timer, so its Tick runs on this thread inside Application.Run
            // below.
            Timer close = new Timer { Interval = 100 };
            close.Tick += (sender, e) => { close.Stop(); details.Close(); };
            Timer guard = new Timer { Interval = 5000 };
            // If closing does not end the loop within five seconds, the guard ends it and sets
            // timedOut, so the test fails instead of hanging.
            guard.Tick += (sender, e) => { guard.Stop(); timedOut = true; Application.ExitThread(); };
            close.Start();
            guard.Start();
            // With no form passed, Run returns only when this thread's message loop is exited.
            Application.Run();
            guard.Dispose();
            Assert.False(timedOut);
        });

        [Fact]
        public void FailedEpisodeRequestKeepsTheEpisodesAndSaysSo() => Run(() =>
        {
            SeriesDet details = OpenSeries(0);
            // The assertions expect a season id missing from the catalogue to produce a failed
            // request; Pump waits until the closer timer has captured a box.
            Seasons.SeasonId = 999;
            Assert.True(Pump(() => Messages.Any()));
            Assert.Equal(new[] { "Check your internet connection" }, Messages);
            Assert.Equal(new[] { "The Tide", "Low Water" }, All<seriesCont>(details).Select(e => e.name));
        });

        [Fact]
        public void DescriptionWithoutMarkupIsKeptWhole() => Run(() =>
        {
            // Index 1 is Orbit Station, whose first and last episode descriptions Ui replaced with
            // plain text.
            SeriesDet details = OpenSeries(1);
            Assert.Equal("The crew wakes up.", All<seriesCont>(details)[0].descr);
            Click(All<Seasons>(details)[1]);
            Assert.True(Pump(() => All<seriesCont>(details).Select(e => e.name).SequenceEqual(new[] { "Signal", "Homeward" })));
            Assert.Equal("The crew heads home.", All<seriesCont>(details)[1].descr);
            Assert.Empty(Messages);
        });

        [Fact]
        public void HiddenDetailsWindowKeepsItsEpisodes() => Run(() =>
        {
            SeriesDet first = OpenSeries(0);
            Click(Named(first, "pictureBox4"));
            Click(All<UserControl1>(Shown<movies>())[1]);
            SeriesDet second = Shown<SeriesDet>();
            Click(All<Seasons>(second)[1]);
            // A condition that is never true makes Pump a 1500 ms wait that still processes
            // messages, giving any update from the second window time to reach the first.
            Pump(() => false, 1500);
            Assert.Equal(new[] { "The Tide", "Low Water" }, All<seriesCont>(first).Select(e => e.name));
        });
    }

    public class FeedTests
    {
        [Fact]
        public void ChannelSkipsCreatedAtAndLinkMapsHrefObjects()
        {
            // created_at is present in the JSON while only display_name and category are asserted,
            // so the test passes as long as the date field does not break deserialization.
            mRootObject channel = JsonConvert.DeserializeObject<mRootObject>(
                "{\"id\":\"7\",\"display_name\":\"Seven\",\"media_url\":\"http://127.0.0.1/7\",\"photo_url\":\"p\",\"created_at\":\"2026-01-01\",\"category\":[\"News\",\"Live\"]}");
            Assert.Equal("Seven", channel.display_name);
            Assert.Equal(new[] { "News", "Live" }, channel.category);
            Link link = JsonConvert.DeserializeObject<Link>("{\"id\":{\"href\":\"/i\"},\"display_name\":{\"href\":\"/d\"},\"media_url\":{\"href\":\"/m\"},\"photo_url\":{\"href\":\"/p\"}}");
            // Each Link field reads from an object with an href property, and the four hrefs are
            // compared in field order.
            Assert.Equal(new[] { "/i", "/d", "/m", "/p" }, new[] { link.id.href, link.display_name.href, link.media_url.href, link.photo_url.href });
        }
    }
}
