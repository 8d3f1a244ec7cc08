/*
 * Runs the real host once per test class: the Host fixture starts web/start through bash on port
 * 8180 and polls until it answers. Get then sends one request without following redirects and
 * returns the cookies of that first response after checking its status. Dispose sends SIGTERM to
 * web/start when the tests finish or when start-up fails.
 */
namespace InternetTicketing.Domain.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Web.Security;
    using Xunit;

    /// <summary>Shared loyalty session sign-in and external user session integration through the real host: web/start on port 8180, requests with no redirects followed.</summary>
    public class HostTests : IClassFixture<HostTests.Host>
    {
        [Fact]
        public void SharedLoyaltySessionSignsInTheMember()
        {
            // The shared session signs alice in, so the first response sets the forms ticket and
            // member version, and keeps the shared id as the user session.
            var cookies = Get("/?UserSessionId=SHARED-SESSION-1", HttpStatusCode.OK);
            
            Assert.NotEmpty(cookies[FormsAuthentication.FormsCookieName].Value);
            Assert.NotEmpty(cookies["visLoyaltyMemberVersion"].Value);
            Assert.Equal("SHARED-SESSION-1", cookies["visSessionID"].Value);
        }

        [Fact]
        public void UnknownSharedSessionSignsNobodyInAndKeepsTheNewUserSession()
        {
            var cookies = Get("/?UserSessionId=UNKNOWN-SESSION", HttpStatusCode.OK);
            // CookieCollection returns null for a missing name, so this asserts that no forms
            // ticket was set at all.
            Assert.Null(cookies[FormsAuthentication.FormsCookieName]);
            Assert.Matches("^[0-9a-f]{32}$", cookies["visSessionID"].Value);
        }

        [Fact]
        public void ExternalSiteLinksItsUserSession()
        {
            // The external site's session id is taken as the user session.
            var cookies = Get("/?setUserSessionId=X&setBrowsingSiteUri=http://127.0.0.1:9999/", HttpStatusCode.OK);
            Assert.Equal("X", cookies["visSessionID"].Value);
        }

        [Fact]
        public void ExternalSiteOfHostNotAllowedIsRefused()
        {
            // A browsing site URI on a host that is not allowed fails the request with status 500.
            Get("/?setBrowsingSiteUri=http://external.example/", HttpStatusCode.InternalServerError);
        }

        private static CookieCollection Get(string path, HttpStatusCode expected)
        {
            var request = (HttpWebRequest)WebRequest.Create(Host.Uri + path.TrimStart('/'));
            // Redirects are not followed, so the cookies and status checked are those of the first
            // response.
            request.AllowAutoRedirect = false;
            request.CookieContainer = new CookieContainer();
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                response = (HttpWebResponse)e.Response;
            }

            using (response)
            {
                Assert.Equal(expected, response.StatusCode);
                return response.Cookies;
            }
        }

        public sealed class Host : IDisposable
        {
            public const string Uri = "http://127.0.0.1:8180/";
            private readonly Process _start;

            public Host()
            {
                var info = new ProcessStartInfo("bash", Path.Combine(TestSite.Root, "web", "start"))
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                };
                info.EnvironmentVariables["PORT"] = "8180";
                // No build servers left running after the host's build.
                info.EnvironmentVariables["MSBUILDDISABLENODEREUSE"] = "1";
                info.EnvironmentVariables["DOTNET_CLI_USE_MSBUILD_SERVER"] = "0";
                info.EnvironmentVariables["UseSharedCompilation"] = "false";
                // Output and error are redirected and drained asynchronously with empty handlers,
                // so a full pipe cannot stall the script.
                _start = Process.Start(info);
                _start.OutputDataReceived += (s, e) => { };
                _start.ErrorDataReceived += (s, e) => { };
                _start.BeginOutputReadLine();
                _start.BeginErrorReadLine();

                // The host gets two minutes, polled once a second. Giving up early when the script
                // exits spares the wait on a failed start.
                var until = DateTime.UtcNow.AddMinutes(2);
                while (!Answers())
                {
                    if (_start.HasExited || DateTime.UtcNow > until)
                    {
                        // A constructor that throws leaves no fixture for the test framework to
                        // dispose, so the script is stopped here first.
                        Dispose();
                        throw new InvalidOperationException("web/start did not serve " + Uri);
                    }

                    System.Threading.Thread.Sleep(1000);
                }
            }

            public void Dispose()
            {
                if (!_start.HasExited)
                {
                    // SIGTERM: web/start's trap stops nginx and fastcgi-mono-server4.
                    Process.Start("kill", "-TERM " + _start.Id).WaitForExit();
                    // The script gets up to 30 seconds to shut down after the signal before its
                    // handle is released.
                    _start.WaitForExit(30000);
                }

                _start.Dispose();
            }

            private static bool Answers()
            {
                try
                {
                    var request = (HttpWebRequest)WebRequest.Create(Uri);
                    request.Timeout = 5000;
                    // GetResponse throws WebException on error statuses and on timeouts, so only a
                    // successful answer from the root counts as the host being up.
                    using (request.GetResponse())
                    {
                        return true;
                    }
                }
                catch (WebException)
                {
                    return false;
                }
            }
        }
    }
}
