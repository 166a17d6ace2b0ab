/*
 * Shows the details of one series, with its seasons as buttons and the chosen season's episodes as
 * cards. The first season's episodes come from an authenticated GET to the configured server. The
 * shown title and credits come from static fields that UserControl1 and seriesCont expose. After
 * loading, an endless polling loop on the UI thread watches two static values. When
 * Seasons.SeasonId changes, the season's episodes are fetched again and the season buttons are
 * recoloured; when seriesCont.Display_name changes, the series labels are updated. Window
 * placement is read from Settings on load and written back before moving to the movies form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;
using LibVLCSharp.Properties;
using Newtonsoft.Json.Linq;

namespace LibVLCSharp
{
    public partial class SeriesDet : Form
    {
        /// <summary>
        /// Raw body of the most recent episode request, kept after parsing.
        /// </summary>
        private string jsonResponse;
        /// <summary>
        /// Season objects parsed from Mourl in the constructor, later read by populateSeasons and
        /// populateEpisodes; each needs an "id" field.
        /// </summary>
        private JArray seasons;
        /// <summary>
        /// Season id in text form, appended to the episodes URL.
        /// </summary>
        private string seasonId;
        /// <summary>
        /// Set to 1 on every load; nothing in this class reads it.
        /// </summary>
        public static int first1;
        /// <summary>
        /// Last Seasons.SeasonId this form has seen; PollSelections compares against it to detect a
        /// new selection.
        /// </summary>
        private float seasId;
        /// <summary>
        /// Field initializers run when the form is created, so these hold the static values as they
        /// were at that moment and do not follow later changes.
        /// </summary>
        private string Phurl = UserControl1.Phurl;
        private string Movname = UserControl1.Movname;
        private string Director = UserControl1.Director;
        private string Mwriters = UserControl1.Mwriters;
        private string Mstars = UserControl1.Mstars;
        private string Mdescription = UserControl1.Mdescription;
        private string Mourl = UserControl1.Mourl;
        private string Trurl = UserControl1.Trurl;
        /// <summary>
        /// Display_name doubles as the change marker: PollSelections reloads all six series fields
        /// once seriesCont.Display_name no longer equals this copy.
        /// </summary>
        private string Display_name = seriesCont.Display_name;
        private string Writers = seriesCont.Writers;
        private string Stars = seriesCont.Stars;
        private string Directors = seriesCont.Directors;
        private string Descr = seriesCont.Descr;
        private string Url = seriesCont.Url;
        

        /// <summary>
        /// The constructor must run after UserControl1's static fields are set, since the labels
        /// and the season list come from them.
        /// </summary>
        public SeriesDet()
        {
            InitializeComponent();
            // The date and time labels are set once here and never refreshed, so the clock keeps
            // showing the time the form was created.
            mounth.Text = DateTime.Today.ToString("MMM");
            day.Text = DateTime.Today.ToString("dd");
            dname.Text = DateTime.Now.ToString("ddd");
            time.Text = DateTime.Now.ToString("HH:mm");
            tableLayoutPanel11.BackColor = Color.Transparent;
            tableLayoutPanel4.BackColor = Color.Transparent;
            tableLayoutPanel2.BackColor = Color.Transparent;
            tableLayoutPanel3.BackColor = Color.Transparent;
            // An alpha of 100 out of 255 makes these panels semi-transparent over the poster
            // background.
            tableLayoutPanel1.BackColor = Color.FromArgb(100, 0, 32, 111);
            flowLayoutPanel1.BackColor = Color.FromArgb(100, Color.White);
            // label16 gets the stars and label18 the description; PollSelections later writes the
            // series fields into these same labels.
            label11.Text = Movname;
            label13.Text = Director;
            label14.Text = Mwriters;
            label16.Text = Mstars;
            label18.Text = Mdescription;
            // Mourl must be a JSON array of objects with an "id" field. An empty array makes
            // seasons[0] throw while the form is being constructed.
            seasons = JArray.Parse(Mourl);
            string str = seasons[0]["id"].ToString();
        }

        /// <summary>
        /// Restores the saved window placement, starts the polling loop, loads the poster, seasons
        /// and first episodes, then hides every other open form.
        /// </summary>
        private void SeriesDet_Load(object sender, EventArgs e)
        {
            SeriesDet.first1 = 1;
            // The three branches differ only in WindowState; each applies the Location and Size
            // that pictureBox4_Click saved.
            if (Settings.Default.Maximised)
            {
                this.WindowState = FormWindowState.Maximized;
                this.Location = Settings.Default.Location;
                this.Size = Settings.Default.Size;
            }
            else if (Settings.Default.Minimised)
            {
                this.WindowState = FormWindowState.Minimized;
                this.Location = Settings.Default.Location;
                this.Size = Settings.Default.Size;
            }
            else
            {
                this.Location = Settings.Default.Location;
                this.Size = Settings.Default.Size;
            }
            // Taking the current SeasonId first keeps PollSelections from reloading at once for a
            // selection made before this form opened.
            this.seasId = Seasons.SeasonId;
            // Not awaited, so it runs as far as its first delay and Load carries on; each later
            // pass resumes on the UI thread.
            PollSelections();
            try
            {
                // If the poster download or decoding fails, the form keeps whatever background it
                // already had. The poster is copied so that its response can be closed: an open
                // response keeps its connection, and the server's other requests wait for one.
                using (WebResponse response = WebRequest.Create(string.Format(this.Phurl)).GetResponse())
                    this.BackgroundImage = new Bitmap(Image.FromStream(response.GetResponseStream()));
            }
            catch (Exception ex)
            {
                this.BackgroundImage = this.BackgroundImage;
            }
            // populateSeasons must come first, since populateEpisodes reads seasons[0] for the
            // first season's id.
            this.populateSeasons();
            this.populateEpisodes();
            // OpenForms is walked by index. Hidden forms stay in the collection, so the count does
            // not change during the loop.
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                if (Application.OpenForms[i] != this)
                    Application.OpenForms[i].Hide();
            }
        }
        private void populateSeasons()
        {
            // Room for 500 seasons. More entries in seasons would throw IndexOutOfRangeException
            // here, and nothing in this method catches it.
            Seasons[] seasonsArray = new Seasons[500];
            // Titles follow list position, not the id: the third entry becomes "Season 3" with its
            // own id as SID.
            for (int index = 0; index < seasons.Count; ++index)
            {
                seasonsArray[index] = new Seasons();
                int num = index + 1;
                seasonsArray[index].Titel = "Season " + num.ToString();
                seasonsArray[index].SID = seasons[index]["id"].ToString();
                this.flowLayoutPanel1.Controls.Add(seasonsArray[index]);
            }
        }
        /// <summary>
        /// Pings the host part of the Server setting and returns true only for IPStatus.Success; a
        /// timeout or other status gives false. A Server value that is not an absolute URI throws
        /// UriFormatException, and Ping.Send throws PingException when the ping cannot be sent at
        /// all.
        /// </summary>
        public static bool CheckForIPTV()
        {
            using (Ping ping = new Ping())
                if (ping.Send(new Uri(Settings.Default.Server).Host).Status == IPStatus.Success)
                    return true;
                else return false;
        }
        /// <summary>
        /// Runs once per form; each pass checks the season and series state, then waits out a 500
        /// ms delay that started at the top of the pass, so slow work inside a pass shortens the
        /// wait.
        /// </summary>
        public async Task PollSelections()
        {
            // The month label holds a month abbreviation, so this condition keeps the loop going
            // for the life of the form.
            while (mounth.Text != "5000000")
            {
                Task delayTask = Task.Delay(500);
                // Polls every 500 ms and reloads the episodes when another control changes
                // Seasons.SeasonId. The cast lets the float field be compared with it. A hidden
                // window waits until it is shown again.
                if (this.Visible && this.seasId != (double)Seasons.SeasonId)
                {

                    this.seasId = Seasons.SeasonId;
                    // Runs before the buttons are recoloured; a failed request still lets them be
                    // recoloured.
                    LoadSeasonEpisodes();
                    foreach (Control control in this.flowLayoutPanel1.Controls)
                    {
                        if (control is Seasons)
                        {
                            // The match is by text, so an SID only highlights if it is written
                            // exactly as SeasonId.ToString() renders it.
                            if (((Seasons)control).SID == Seasons.SeasonId.ToString())
                            {
                                ((Seasons)control).Colorin = "Found";
                            }
                            else
                            {
                                ((Seasons)control).ColorOut = "Found";
                            }

                        }
                    }
                }
                // Five of the six copied fields go onto labels; Url is kept but not shown.
                if (Display_name != seriesCont.Display_name)
                {
                    Display_name = seriesCont.Display_name;
                    Writers = seriesCont.Writers;
                    Stars = seriesCont.Stars;
                    Directors = seriesCont.Directors;
                    Descr = seriesCont.Descr;
                    Url = seriesCont.Url;
                    label11.Text = Display_name;
                    label13.Text = Directors;
                    label14.Text = Writers;
                    label18.Text = Descr;
                    label16.Text = Stars;
                }
                await delayTask;
            }
        }
        /// <summary>
        /// Fetches the episodes of the first season and adds one seriesCont card per episode to
        /// flowLayoutPanel2, without clearing what is already there.
        /// </summary>
        private void populateEpisodes()
        {
            // The first season is the one shown when the form opens.
            this.seasonId = seasons[0]["id"].ToString();
            string requestUriString = Settings.Default.Server + "/v4/media/season-episodes/" + seasonId;
            try
            {
                WebRequest webRequest = WebRequest.Create(requestUriString);
                if (webRequest != null)
                {
                    webRequest.Method = "GET";
                    // Timeout is in milliseconds, so the request gives up after 12 seconds.
                    webRequest.Timeout = 12000;
                    webRequest.ContentType = "application/json";
                    string savedToken = Login.savedToken;
                    // Every episode request carries the token that Login.savedToken holds when the
                    // request is built.
                    webRequest.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + savedToken);
                    using (StreamReader streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                    {
                        this.jsonResponse = streamReader.ReadToEnd();
                        JArray jarray = JArray.Parse(this.jsonResponse);
                        // The response must be a JSON array with one object per episode, each
                        // having the seven fields read below.
                        seriesCont[] seriesContArray = new seriesCont[jarray.Count];
                        for (int index = 0; index < jarray.Count; ++index)
                        {
                            seriesContArray[index] = new seriesCont();
                            seriesContArray[index].url = jarray.Children().ToList()[index]["media_url"].ToString();
                            seriesContArray[index].directors = jarray.Children().ToList()[index]["directors"].ToString();
                            // The description keeps the text before the first '<' and after the
                            // last '>', joined by "\r\r". For example, "Intro <i>x</i> end"
                            // becomes "Intro \r\r end". Without a '<', the whole text is kept.
                            string description = jarray.Children().ToList()[index]["display_description_en"].ToString();
                            // A '<' without any '>' makes LastIndexOf return -1, so the tail
                            // starts at 0 and repeats the whole text: "a<b" becomes "a\r\ra<b".
                            string str = description.IndexOf('<') < 0 ? description : description.Substring(0, description.IndexOf('<')) + "\r\r" + description.Substring(description.LastIndexOf('>') + 1);
                            seriesContArray[index].descr = str;
                            seriesContArray[index].stars = jarray.Children().ToList()[index]["stars"].ToString();
                            seriesContArray[index].writers = jarray.Children().ToList()[index]["writers"].ToString();
                            seriesContArray[index].name = jarray.Children().ToList()[index]["display_name"].ToString();
                            seriesContArray[index].turl = jarray.Children().ToList()[index]["trailer_url"].ToString();
                            // Episode numbers come from position in the response, starting at 1.
                            seriesContArray[index].Epis = (index + 1).ToString();
                            this.flowLayoutPanel2.Controls.Add(seriesContArray[index]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether network, parse or missing field, shows this
                // same message. Episodes added before the failure stay in the list.
                MessageBox.Show("Check your internet connection");
            }
        }
        private void flowLayoutPanel1_MouseEnter(object sender, EventArgs e)
        {
        }

        private void flowLayoutPanel1_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the episodes of the season last seen by PollSelections, replacing the current
        /// cards only after the response parses.
        /// </summary>
        private void numberButton_Click(object sender, EventArgs e)
        {
            // float.ToString gives "12" for a whole value of 12, which becomes the last path
            // segment of the URL.
            this.seasonId = this.seasId.ToString();
            string requestUriString = Settings.Default.Server + "/v4/media/season-episodes/" + this.seasonId;
            try
            {
                WebRequest webRequest = WebRequest.Create(requestUriString);
                if (webRequest != null)
                {
                    webRequest.Method = "GET";
                    webRequest.Timeout = 12000;
                    webRequest.ContentType = "application/json";
                    string savedToken = Login.savedToken;
                    webRequest.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + savedToken);
                    using (StreamReader streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                    {
                        this.jsonResponse = streamReader.ReadToEnd();
                        JArray jarray = JArray.Parse(this.jsonResponse);
                        // Disposing the old episodes also takes them off the panel.
                        foreach (Control control in this.flowLayoutPanel2.Controls.Cast<Control>().ToArray())
                            control.Dispose();
                        seriesCont[] seriesContArray = new seriesCont[jarray.Count];
                        for (int index = 0; index < jarray.Count; ++index)
                        {
                            seriesContArray[index] = new seriesCont();
                            seriesContArray[index].url = jarray.Children().ToList()[index]["media_url"].ToString();
                            seriesContArray[index].directors = jarray.Children().ToList()[index]["directors"].ToString();
                            string description = jarray.Children().ToList()[index]["display_description_en"].ToString();
                            string str = description.IndexOf('<') < 0 ? description : description.Substring(0, description.IndexOf('<')) + "\r\r" + description.Substring(description.LastIndexOf('>') + 1);
                            seriesContArray[index].descr = str;
                            seriesContArray[index].stars = jarray.Children().ToList()[index]["stars"].ToString();
                            seriesContArray[index].writers = jarray.Children().ToList()[index]["writers"].ToString();
                            seriesContArray[index].name = jarray.Children().ToList()[index]["display_name"].ToString();
                            seriesContArray[index].turl = jarray.Children().ToList()[index]["trailer_url"].ToString();
                            seriesContArray[index].Epis = (index + 1).ToString();
                            this.flowLayoutPanel2.Controls.Add(seriesContArray[index]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Check your internet connection");
            }
        }
        /// <summary>
        /// Same request and card building as numberButton_Click, called by PollSelections whenever
        /// the selected season changes.
        /// </summary>
        public void LoadSeasonEpisodes()
        {
            this.seasonId = this.seasId.ToString();
            string requestUriString = Settings.Default.Server + "/v4/media/season-episodes/" + this.seasonId;
            try
            {
                WebRequest webRequest = WebRequest.Create(requestUriString);
                if (webRequest != null)
                {
                    webRequest.Method = "GET";
                    webRequest.Timeout = 12000;
                    webRequest.ContentType = "application/json";
                    string savedToken = Login.savedToken;
                    webRequest.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + savedToken);
                    using (StreamReader streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                    {
                        this.jsonResponse = streamReader.ReadToEnd();
                        JArray jarray = JArray.Parse(this.jsonResponse);
                        // Cleared only after the response has been parsed, so a failed request
                        // leaves the previous season's episodes on screen. The old episodes are
                        // disposed, which also takes them off the panel.
                        foreach (Control control in this.flowLayoutPanel2.Controls.Cast<Control>().ToArray())
                            control.Dispose();
                        // Disposal has already emptied the panel, so this Clear leaves it as it
                        // is.
                        this.flowLayoutPanel2.Controls.Clear();
                        seriesCont[] seriesContArray = new seriesCont[jarray.Count];
                        for (int index = 0; index < jarray.Count; ++index)
                        {
                            seriesContArray[index] = new seriesCont();
                            seriesContArray[index].url = jarray.Children().ToList()[index]["media_url"].ToString();
                            seriesContArray[index].directors = jarray.Children().ToList()[index]["directors"].ToString();
                            string description = jarray.Children().ToList()[index]["display_description_en"].ToString();
                            string str = description.IndexOf('<') < 0 ? description : description.Substring(0, description.IndexOf('<')) + "\r\r" + description.Substring(description.LastIndexOf('>') + 1);
                            seriesContArray[index].descr = str;
                            seriesContArray[index].stars = jarray.Children().ToList()[index]["stars"].ToString();
                            seriesContArray[index].writers = jarray.Children().ToList()[index]["writers"].ToString();
                            seriesContArray[index].name = jarray.Children().ToList()[index]["display_name"].ToString();
                            seriesContArray[index].turl = jarray.Children().ToList()[index]["trailer_url"].ToString();
                            seriesContArray[index].Epis = (index + 1).ToString();
                            this.flowLayoutPanel2.Controls.Add(seriesContArray[index]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Check your internet connection");
            }
        }

        /// <summary>
        /// Saves the window placement to Settings, then opens a new movies form and hides this one.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            try
            {
                // The movies form is built before anything is saved, so if its constructor throws,
                // the catch absorbs it, no settings are written and this form stays visible.
                movies movies = new movies();
                // When maximized or minimized, RestoreBounds gives the normal-state bounds, so a
                // later load restores a usable size and not the full-screen or minimized one.
                if (this.WindowState == FormWindowState.Maximized)
                {
                    Settings.Default.Location = this.RestoreBounds.Location;
                    Settings.Default.Size = this.RestoreBounds.Size;
                    Settings.Default.Maximised = true;
                    Settings.Default.Minimised = false;
                }
                else if (this.WindowState == FormWindowState.Normal)
                {
                    Settings.Default.Location = this.Location;
                    Settings.Default.Size = this.Size;
                    Settings.Default.Maximised = false;
                    Settings.Default.Minimised = false;
                }
                else
                {
                    Settings.Default.Location = this.RestoreBounds.Location;
                    Settings.Default.Size = this.RestoreBounds.Size;
                    Settings.Default.Maximised = false;
                    Settings.Default.Minimised = true;
                }
                // Save persists the values, so SeriesDet_Load on another form, or after a restart,
                // can read them.
                Settings.Default.Save();
                // Shown before this form hides, so a window is on screen throughout.
                movies.Show();
                this.Hide();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Application.Exit closes every open form, including those hidden by SeriesDet_Load, so
        /// closing this window ends the program.
        /// </summary>
        private void SeriesDet_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                Application.Exit();
            }
            catch (Exception ex)
            {
            }
        }
    }
}
