/*
 * Opens the other screens from the options menu and checks how each returns to the main screen:
 * settings saving and validation, the About page, the Copi note of a saved position, and the
 * rating prompt counted over launches.
 */
using Xunit;

namespace Miratix.Tests
{
    public class ScreensTests : AppTest
    {
        void Open(string menuItem)
        {
            Host.Tap("btnoption");
            Host.ChooseMenu(menuItem);
        }

        [Fact]
        public void A_rate_saved_in_settings_recalculates_the_buy_rows_on_return()
        {
            Launch();
            Buy(1, "1000", "5.50");
            // With the default zero rates the commission is 0. After 0.5% is saved, returning to
            // MainActivity recalculates it as 0.5% of 5,500 = 27.50, making the total 5,527.50.
            Assert.Equal("0.0000", Text("tvbuycomm1"));

            Open("Settings");
            Assert.Equal("0", Text("editBuyCommPerc1"));
            Host.Type("editBuyCommPerc1", "0.5");
            Host.Tap("btnsave");

            Assert.IsType<MainActivity>(Host.Top);
            Assert.Equal("27.5000", Text("tvbuycomm1"));
            Assert.Equal("5,527.5000", Text("totalamount"));
        }

        [Fact]
        public void Settings_saves_an_empty_field_as_zero_and_refuses_a_word()
        {
            Launch();
            Open("Settings");
            Host.Type("editPortfolio", "5000");
            Host.Type("editBuyFees", "abc");
            // A word in any field blocks the whole save: the toast shows, the screen stays, and
            // even the valid portfolio of 5000 is not stored until the word is cleared. An empty
            // field is then saved as 0.
            Host.Tap("btnsave");

            Assert.Contains("toast: Please enter numbers only", Host.Show());
            Assert.IsType<SettingsActivity>(Host.Top);
            Assert.Equal("0", Settings().GetString("portfolio", null));

            Host.Type("editBuyFees", "");
            Host.Tap("btnsave");
            Assert.IsType<MainActivity>(Host.Top);
            Assert.Equal("0", Settings().GetString("bfees", null));
            Assert.Equal("5000", Settings().GetString("portfolio", null));
        }

        [Fact]
        public void About_opens_and_back_returns()
        {
            Launch();
            Open("About");
            Assert.Equal("Miratix", Text("txvTitle"));
            Host.Back();
            Assert.IsType<MainActivity>(Host.Top);
        }

        [Fact]
        public void Copi_says_none_is_kept_until_save_keeps_the_position()
        {
            LaunchWithRates();
            Open("✭ Copi ✭");
            Assert.StartsWith("No copy kept yet", Text("noteText"));
            Host.Back();

            Buy(1, "1000", "5.50");
            Host.Type("buymanualfee1", "12");
            Sell(1, "400", "6");
            Host.Type("cutpriceedit", "5");
            Open("Save");
            Host.Back();
            Host.Tap("btnoption");
            Host.ChooseMenu("Clear all");
            Open("✭ Copi ✭");

            // The note lists what Save kept even after Clear all, and an empty target price still
            // gets its own line. Going back from the note leaves the cleared screen as it was.
            Assert.Equal("Buy 1: 1,000 shares at 5.50, manual fee 12\nSell 1: 400 shares at 6\nTarget price: \nCut price: 5", Text("noteText"));
            Host.Back();
            Assert.Equal("", Text("buyshares1"));
        }

        [Fact]
        public void Rate_prompt_comes_on_the_seventh_launch_and_not_after_no_thanks()
        {
            Launch();
            // Launches one to six bring no dialog. The seventh shows the rating prompt, and after
            // No, thanks it does not come back on the next launch.
            for (int launch = 2; launch < 7; launch++)
            {
                Restart();
                Assert.Null(Host.Dialog);
            }
            Restart();
            Assert.Contains("dialog: Rate Miratix", Host.Show());

            Host.Press("No, thanks");
            Restart();
            Assert.Null(Host.Dialog);
        }
    }
}
