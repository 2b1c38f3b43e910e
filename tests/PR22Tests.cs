/*
 * Shows the form and checks that white is its transparency key, that a background image is set,
 * and that the screen shows steel blue at the middle of the client area.
 */
using System.Drawing;
using Xunit;

namespace Tests
{
    public class PR22Tests
    {
        [Fact]
        public void TheWindowShowsItsBackgroundPictureWithWhiteAsTransparencyKey()
        {
            using (var form = new PR_2_2.Form1())
            {
                form.Show();
                Assert.Equal(Color.White, form.TransparencyKey);
                Assert.NotNull(form.BackgroundImage);
                using (Bitmap shot = Ui.Shot(form))
                {
                    Assert.True(Ui.Shows(shot, form.ClientSize.Width / 2, form.ClientSize.Height / 2, Color.SteelBlue));
                }
            }
        }
    }
}
