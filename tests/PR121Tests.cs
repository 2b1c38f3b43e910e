/*
 * Clicks the button on a form that hosts a WebBrowser and waits until the browser is no longer
 * busy. It then checks the page's address and title, which the shared site fixture of the "site"
 * collection serves.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    [Collection("site")]
    public class PR121Tests
    {
        [Fact]
        public void WyswietlShowsThePublishersPage()
        {
            using (var form = new PR_12_1.Form1())
            {
                form.Show();
                var browser = Ui.Field<WebBrowser>(form, "webBrowser1");

                Ui.Field<Button>(form, "button1").PerformClick();
                Ui.Pump(() => !browser.IsBusy);

                Assert.Equal(new Uri("http://publisher.example/"), browser.Url);
                Assert.Equal("Wydawnictwo Przykład", browser.Document.Title);
            }
        }
    }
}
