using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    [Collection("site")]
    public class PR125Tests
    {
        static readonly Uri Home = new Uri("http://publisher.example/"), Catalogue = new Uri("http://publisher.example/katalog.html");

        static void Type(TextBox box, string address, Keys keys)
        {
            box.Text = address;
            Ui.Raise(box, "OnKeyDown", new KeyEventArgs(keys));
        }

        [Fact]
        public void TheAddressBoxBackForwardAndTheCookiesOfThePage()
        {
            using (var form = new PR_12_5.Form1())
            {
                form.Show();
                var browser = Ui.Field<WebBrowser>(form, "webBrowser1");
                var address = Ui.Field<TextBox>(form, "textBox1");
                var cookies = Ui.Field<TextBox>(form, "textBox2");
                var wyswietl = Ui.Field<Button>(form, "button3");
                // showing(uri) builds the wait condition for Pump: the browser is not busy and is
                // at that address.
                Func<Uri, Func<bool>> showing = uri => () => !browser.IsBusy && browser.Url == uri;

                wyswietl.PerformClick();
                // Before any page has loaded, the cookie box shows this message in place of
                // cookies.
                Assert.Equal("Nie znaleziono znaczników kontekstu!", cookies.Text);

                // Return pressed with Shift or with Control must not start a navigation.
                Type(address, "publisher.example/katalog.html", Keys.Return | Keys.Shift);
                Type(address, "publisher.example/katalog.html", Keys.Return | Keys.Control);
                // A navigation starts loading at once: none has.
                Assert.Equal(WebBrowserReadyState.Uninitialized, browser.ReadyState);

                Type(address, "publisher.example/", Keys.Return);
                Ui.Pump(showing(Home));
                Type(address, "publisher.example/katalog.html", Keys.Return);
                Ui.Pump(showing(Catalogue));
                Assert.Equal(Catalogue, browser.Url);

                Ui.Field<Button>(form, "button1").PerformClick();
                Ui.Pump(showing(Home));
                Assert.Equal(Home, browser.Url);
                Ui.Field<Button>(form, "button2").PerformClick();
                Ui.Pump(showing(Catalogue));
                Assert.Equal(Catalogue, browser.Url);

                wyswietl.PerformClick();
                wyswietl.PerformClick();
                // The cookie box must hold exactly one cookie, session, whose value is 16
                // lowercase hex digits.
                Assert.Matches(new Regex("^session=[0-9a-f]{16}$"), cookies.Text);
            }
        }
    }
}
