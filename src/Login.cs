/*
 * Signs the user in and keeps the token that Send attaches to each request. The button checks both
 * fields, checks the connection through SeriesDet.CheckForIPTV, and posts the name and password as
 * JSON. It stores the answer's token in savedToken, then opens Channels and hides itself. Send is
 * the request helper that the list forms share.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using LibVLCSharp.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LibVLCSharp
{
    public partial class Login : Form
    {
        public static string savedToken;

        public Login()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Empty fields stop the sign-in before any network call. Text made only of spaces
            // still passes.
            if (textBox1.Text == "" || textBox2.Text == "")
            {
                MessageBox.Show("Enter user name and password");
                return;
            }
            try
            {
                if (!SeriesDet.CheckForIPTV())
                {
                    MessageBox.Show("Check your internet connection");
                    return;
                }
                string body = JsonConvert.SerializeObject(new { username = textBox1.Text, password = textBox2.Text });
                savedToken = (string)JObject.Parse(Send("/v4/auth/login", body))["token"];
                new Channels().Show();
                this.Hide();
            }
            catch (WebException ex) when ((ex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.Unauthorized)
            {
                // GetResponse throws WebException for error statuses, so a 401 answer is picked
                // out by its status code. A timeout, any other status or an unreadable answer
                // falls through to the general message.
                MessageBox.Show("Wrong user name or password");
            }
            catch (Exception)
            {
                MessageBox.Show("Check your internet connection");
            }
        }

        /// <summary>
        /// Sends a request to the media server with the saved token as a Bearer credential, as
        /// SeriesDet does, and returns the answer's text. A body makes it a POST.
        /// </summary>
        internal static string Send(string path, string body = null)
        {
            WebRequest webRequest = WebRequest.Create(Settings.Default.Server + path);
            // The timeout is in milliseconds, so GetRequestStream and GetResponse each wait at
            // most 12 seconds.
            webRequest.Timeout = 12000;
            webRequest.ContentType = "application/json";
            // Before login, savedToken is null, so the login request carries "Bearer " with
            // nothing after it.
            webRequest.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + savedToken);
            if (body != null)
            {
                // The method must be set before GetRequestStream, because the default GET carries
                // no body. The writer's using block closes the stream, which completes the body
                // before GetResponse.
                webRequest.Method = "POST";
                using (StreamWriter streamWriter = new StreamWriter(webRequest.GetRequestStream()))
                    streamWriter.Write(body);
            }
            using (StreamReader streamReader = new StreamReader(webRequest.GetResponse().GetResponseStream()))
                return streamReader.ReadToEnd();
        }
    }
}
