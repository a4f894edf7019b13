/*
 * Drives the main calculator screen through taps, typing, menus and back presses, and checks the
 * figures it shows. Most tests launch with LaunchWithRates: a 0.25% commission, a 0.03% second
 * rate and 5 for each whole lot of 1,000, which give the numbers traced below. Buy rows feed the
 * position totals, sell rows measure gain or loss against the buy average, and the target and cut
 * prices price a full exit. Other tests cover adding and removing rows, dialogs, the options menu,
 * saving across restarts, back handling and the tidying of number fields.
 */
using Android.Views;
using Android.Widget;
using Xunit;

namespace Miratix.Tests
{
    public class MainScreenTests : AppTest
    {
        [Fact]
        public void Launch_shows_empty_totals_and_writes_default_settings_only_once()
        {
            // The first launch writes the default rates. A value changed later must survive the
            // next launch, so the defaults are not written again. With nothing entered, total
            // shares read 00 and only the first buy row shows.
            Launch();
            Assert.Equal("00", Text("totalsharesbought"));
            Assert.Equal("", Text("totalamount"));
            Assert.True(Shown("buy1"));
            Assert.False(Shown("buy2"));
            Assert.Equal("0", Settings().GetString("bcommperc1", null));

            Settings().Edit().PutString("bcommperc1", "0.25").Apply();
            Restart();
            Assert.Equal("0.25", Settings().GetString("bcommperc1", null));
        }

        [Fact]
        public void Buy_row_shows_gross_each_fee_net_and_average()
        {
            LaunchWithRates();
            Buy(1, "1000", "5.50");
            Host.Type("targetpriceedit", "");

            // 1,000 shares at 5.50 give 5,500 gross, of which 0.25% is 13.75 and 0.03% is 1.65.
            // One whole lot adds 5, so fees are 20.40, the net is 5,520.40 and the average is
            // 5,520.40 / 1,000 = 5.5204 a share.
            Assert.Equal("1,000", Text("buyshares1"));
            Assert.Equal("", Text("buymanualfee1"));
            Assert.Equal("5,500.0000", Text("tvbuygross1"));
            Assert.Equal("13.7500", Text("tvbuycomm1"));
            Assert.Equal("1.6500", Text("tvbuyvat1"));
            Assert.Equal("0.0000", Text("tvbuypse1"));
            Assert.Equal("5.0000", Text("tvbuysccp1"));
            Assert.Equal("20.4000", Text("tvbuytotfees1"));
            Assert.Equal("5,520.4000", Text("buynetamount1"));
            Assert.Equal("5.5204 / share", Text("buyaveprice1"));
        }

        [Fact]
        public void Lot_fee_counts_whole_lots_only_and_stops_at_the_cap()
        {
            LaunchWithRates(cap: "7");
            Buy(1, "1999", "1");
            Host.Tap("btnbuyplus1");
            Buy(2, "3000", "1");

            // 1,999 shares hold one whole lot, so the fee is 5. 3,000 shares hold three lots,
            // which would be 15, but the cap of 7 cuts it down.
            Assert.Equal("5.0000", Text("tvbuysccp1"));
            Assert.Equal("7.0000", Text("tvbuysccp2"));
        }

        [Fact]
        public void Second_row_adds_to_every_position_total()
        {
            LaunchWithRates();
            Buy(1, "1000", "5.50");
            Host.Tap("btnbuyplus1");
            Buy(2, "500", "6");

            // Row 2, 500 at 6, is 3,000 gross with fees of 7.50 + 0.90 and no lot fee, since 500
            // is under one lot. The totals are 5,520.40 + 3,008.40 = 8,528.80, or 5.6859 a share
            // over 1,500 shares, and fees of 20.40 + 8.40 = 28.80.
            Assert.Equal("8.4000", Text("tvbuytotfees2"));
            Assert.Equal("1,500", Text("totalsharesbought"));
            Assert.Equal("1,500", Text("totalsharesonhand"));
            Assert.Equal("8,528.8000", Text("totalamount"));
            Assert.Equal("5.6859 / share", Text("totalaveragepriceview"));
            Assert.Equal("8,500.0000", Text("totalbuygross"));
            Assert.Equal("28.8000", Text("totalfees"));
            // 5.7052 equals 8,528.80 plus one sell lot fee of 5, divided by 1,500 shares and then
            // by 1 − 0.28% for the sell rates.
            Assert.Equal("5.7052 / share", Text("breakeven"));
            Assert.Equal("8,528.8005", Text("positionsizehidden"));
        }

        [Fact]
        public void Stock_dividend_row_adds_shares_at_no_cost()
        {
            LaunchWithRates();
            Buy(1, "1000", "5.50");
            Host.Tap("btnbuyplus1");
            Buy(2, "100", "00");

            // A price of 00 marks the row a stock dividend. Its 100 shares are added with a net of
            // 0, so the average falls to 5,520.40 / 1,100 = 5.0185.
            Assert.Equal("Stock Dividend", Text("txbuy2"));
            Assert.Equal("0", Text("buynetamount2"));
            Assert.Equal("1,100", Text("totalsharesbought"));
            Assert.Equal("5.0185 / share", Text("totalaveragepriceview"));

            // A manual fee typed and then cleared must still leave the dividend row at no cost.
            Host.Type("buymanualfee2", "10");
            Host.Type("buymanualfee2", "");
            Assert.Equal("0", Text("buynetamount2"));
            Assert.Equal("5.0185 / share", Text("totalaveragepriceview"));
        }

        [Fact]
        public void Sell_row_shows_fees_net_gain_and_the_sell_totals()
        {
            LaunchWithRates();
            Buy(1, "1000", "5.50");
            Sell(1, "400", "6");

            // 400 at 6 is 2,400 gross with fees of 6.00 + 0.72 and no lot fee, so the net is
            // 2,393.28, or 5.9832 a share. Against the 400 × 5.5204 = 2,208.16 paid, the gain is
            // 185.12, or 8.38%, and 600 shares stay on hand.
            Assert.Equal("6.7200", Text("tvselltotfees1"));
            Assert.Equal("2,393.2800", Text("sellnetamount1"));
            Assert.Equal("5.9832 / share", Text("sellaveprice1"));
            Assert.Equal("Gain", Text("gainlosssulat1"));
            Assert.Equal("185.1200", Text("sellgain1"));
            Assert.Equal("8.38%", Text("sellgainperc1"));
            Assert.Equal("600", Text("totalsharesonhand"));
            Assert.Equal("2,393.2800", Text("totalsellamount"));
            Assert.Equal("5.9832 / share", Text("totalaveragesellpriceview"));
        }

        [Fact]
        public void Sell_below_the_buy_average_is_a_loss_and_selling_all_leaves_no_break_even()
        {
            LaunchWithRates();
            Buy(1, "1000", "5.50");
            Sell(1, "1000", "5");

            // 1,000 at 5 nets 5,000 − 19.00 (12.50 + 1.50 + one lot fee of 5) = 4,981. So 4,981 −
            // 5,520.40 = −539.40, which is −9.77% of cost. With nothing left on hand there is no
            // break-even price.
            Assert.Equal("Loss", Text("gainlosssulat1"));
            Assert.Equal("-539.4000", Text("sellgain1"));
            Assert.Equal("-9.77%", Text("sellgainperc1"));
            Assert.Equal("00", Text("totalsharesonhand"));
            Assert.Equal("N/A", Text("breakeven"));
        }

        [Fact]
        public void Manual_fee_replaces_the_computed_fees_and_clearing_it_brings_them_back()
        {
            LaunchWithRates();
            Buy(1, "1000", "5.50");

            // A manual fee of 12 takes the place of all the computed fees, giving a net of 5,512
            // and 5.5120 a share. Clearing it brings back the computed 20.40.
            Host.Type("buymanualfee1", "12");
            Assert.Equal("12.0000", Text("tvbuytotfees1"));
            Assert.Equal("5,512.0000", Text("buynetamount1"));
            Assert.Equal("5.5120 / share", Text("buyaveprice1"));
            Assert.Equal("5,512.0000", Text("totalamount"));

            Host.Type("buymanualfee1", "");
            Assert.Equal("20.4000", Text("tvbuytotfees1"));
            Assert.Equal("5,520.4000", Text("totalamount"));
        }

        [Fact]
        public void Rows_are_added_and_a_removed_row_is_cleared()
        {
            LaunchWithRates();
            Buy(1, "1000", "5.50");
            // Adding row 2 hides row 1's plus button. Removing row 2 clears its fields and its
            // share of the totals and shows the button again.
            Host.Tap("btnbuyplus1");
            Assert.True(Shown("buy2"));
            Assert.False(Shown("btnbuyplus1"));
            Buy(2, "500", "6");
            Host.Type("buymanualfee2", "9");

            Host.Tap("btnbuyminus2");
            Assert.False(Shown("buy2"));
            Assert.Equal("", Text("buyshares2"));
            Assert.Equal("1,000", Text("totalsharesbought"));
            Assert.True(Shown("btnbuyplus1"));

            // A row added again starts without its old manual fee of 9, so its computed fees of
            // 8.40 come back.
            Host.Tap("btnbuyplus1");
            Buy(2, "500", "6");
            Host.Type("targetpriceedit", "");
            Assert.Equal("", Text("buymanualfee2"));
            Assert.Equal("8.4000", Text("tvbuytotfees2"));
        }

        [Fact]
        public void Fee_details_show_and_hide()
        {
            Launch();
            // Each tap on the same button flips the fee details between shown and hidden.
            Host.Tap("btnbuyfeesshow1");
            Assert.True(Shown("tvbuycomm1"));
            Host.Tap("btnbuyfeesshow1");
            Assert.False(Shown("tvbuycomm1"));
            Host.Tap("btnsellfeesshow1");
            Assert.True(Shown("tvsellcomm1"));
        }

        [Fact]
        public void Paste_fills_the_shares_on_hand_and_refresh_takes_the_new_buy_average()
        {
            LaunchWithRates();
            Buy(1, "1000", "5.50");
            // Paste copies the 1,000 shares on hand into the sell row.
            Host.Tap("btnsellpaste1");
            Assert.Equal("1,000", Text("sellshares1"));

            Sell(1, "400", "6");
            Host.Tap("btnbuyplus1");
            Buy(2, "1000", "6.50");
            // The sell row keeps the buy average from before the second buy until refresh is
            // tapped and Continue pressed. The new average is (5,520.40 + 6,523.20) / 2,000 =
            // 6.0218, above the 5.9832 sell price, hence the loss; the refresh button then hides.
            Assert.Equal("5.520400", Text("sellbuyave1"));
            Host.Tap("btnrefreshsell1");
            Host.Press("Continue");

            Assert.Equal("6.021800", Text("sellbuyave1"));
            Assert.Equal("Loss", Text("gainlosssulat1"));
            Assert.False(Shown("btnrefreshsell1"));
        }

        [Fact]
        public void Target_and_cut_price_show_outcome_and_reward_to_risk()
        {
            LaunchWithRates();
            Buy(1, "1000", "5.50");
            Host.Type("targetpriceedit", "7");
            Host.Type("cutpriceedit", "5");

            // Selling 1,000 at 7 nets 7,000 − 24.60 = 6,975.40, a gain of 1,455, or 26.36% on
            // 5,520.40. The cut at 5 loses 539.40, so the ratio is 1,455 / 539.4 ≈ 2.7.
            Assert.Equal("26.36%", Text("targetpercview"));
            Assert.Equal("1,455.0000", Text("targetpriceamount"));
            Assert.Equal("-9.77%", Text("cutpercview"));
            Assert.Equal("-539.4000", Text("cutpriceamount"));
            Assert.Equal("R/R Ratio: 2.7", Text("rrrprice"));
            Assert.True(Shown("rrrprice"));
        }

        [Fact]
        public void Total_fees_dialog_sums_buy_and_sell_fees()
        {
            LaunchWithRates();
            Buy(1, "1000", "5.50");
            Sell(1, "400", "6");
            Host.Tap("btnfees");

            string screen = Host.Show();
            // Buy fees of 20.40 and sell fees of 6.72 add up to 27.12.
            Assert.Contains("dialog: Total Fees and Taxes", screen);
            Assert.Contains("Buy Fees:   20.4000", screen);
            Assert.Contains("Sell Fees:   6.7200", screen);
            Assert.Contains("Total:   27.1200", screen);
        }

        [Fact]
        public void Allocation_dialog_measures_the_trade_and_risk_against_the_portfolio()
        {
            LaunchWithRates();
            Buy(1, "1000", "5.50");
            Host.Type("cutpriceedit", "5");
            Host.Tap("btnalloc1");

            string screen = Host.Show();
            // The 5,520.40 trade is 5.52% of 100,000, and the 539.40 loss at the cut price is
            // 0.54%.
            Assert.Contains("Portfolio Size: 100,000.0000", screen);
            Assert.Contains("This Trade: 5.52% of Portfolio", screen);
            Assert.Contains("Risk: 0.54% of Portfolio", screen);

            Host.Press("Dismiss");
            // A portfolio size changed in settings is used after the restart.
            Settings().Edit().PutString("portfolio", "5").Apply();
            Restart();
            Host.Tap("btnalloc1");
            Assert.Contains("Portfolio Size: 5.0000", Host.Show());
        }

        [Fact]
        public void Options_menu_offers_its_six_items()
        {
            Launch();
            Host.Tap("btnoption");
            Assert.Contains("menu: Clear all | Save | Settings | Contact Developer | About | ✭ Copi ✭", Host.Show());
        }

        [Fact]
        public void Clear_all_empties_every_row_and_total()
        {
            LaunchWithRates();
            Buy(1, "1000", "5.50");
            Host.Tap("btnbuyplus1");
            Buy(2, "500", "6");
            Host.Type("buymanualfee1", "12");
            Host.Type("targetpriceedit", "7");
            Host.Tap("btnoption");
            Host.ChooseMenu("Clear all");

            Assert.Equal("", Text("buyshares1"));
            Assert.Equal("", Text("targetpriceedit"));
            Assert.Equal("", Text("totalamount"));
            Assert.Equal("00", Text("totalsharesbought"));
            Assert.False(Shown("buy2"));
            Assert.Contains("toast: Done", Host.Show());

            // A fresh buy after clearing shows computed fees, so the manual fee of 12 did not
            // linger.
            Buy(1, "1000", "5.50");
            Host.Type("targetpriceedit", "");
            Assert.Equal("", Text("buymanualfee1"));
            Assert.Equal("20.4000", Text("tvbuytotfees1"));
        }

        [Fact]
        public void Contact_developer_shows_the_page_link_and_tapping_it_opens_the_page()
        {
            Launch();
            Host.Tap("btnoption");
            Host.ChooseMenu("Contact Developer");
            Assert.Contains("btnfacebook: http://www.facebook.com/examplepage", Host.Show());

            Host.Tap("btnfacebook");
            Assert.Equal(new[] { "http://www.facebook.com/examplepage" }, Host.Pages);
        }

        [Fact]
        public void The_work_is_there_again_after_a_restart()
        {
            LaunchWithRates();
            Buy(1, "1000", "5.50");
            Sell(1, "400", "6");
            Host.Type("targetpriceedit", "7");
            Restart();

            // Rows, fees, the sell gain and the target results all come back after a restart.
            Assert.Equal("1,000", Text("buyshares1"));
            Assert.Equal("5,520.4000", Text("totalamount"));
            Assert.Equal("185.1200", Text("sellgain1"));
            Assert.Equal("26.36%", Text("targetpercview"));

            // Retyping the shares after a manual fee must not drop the fee, and the fee is kept
            // across the next restart.
            Host.Type("buymanualfee1", "12");
            Host.Type("buyshares1", "1000");
            Restart();
            Assert.Equal("12", Text("buymanualfee1"));
            Assert.Equal("5,512.0000", Text("totalamount"));
        }

        [Fact]
        public void Back_shows_the_bar_then_warns_and_exits_on_a_second_back_within_two_seconds()
        {
            Launch();
            // Hiding the bar first makes the next back show it instead of warning.
            Host.Tap("btndown");
            Host.Back();
            Assert.True(Shown("cardbar"));

            Host.Back();
            Assert.Contains("toast: Tap back again to exit", Host.Show());
            // After 2.5 seconds the two-second window has passed, so the next back only warns
            // again, and the one after it exits.
            Host.Advance(2500);
            Host.Back();
            Assert.False(Host.Ended);
            Host.Back();
            Assert.True(Host.Ended);
        }

        [Fact]
        public void Bar_and_stock_panel_hide_and_show()
        {
            Launch();
            // btndown switches between the bar and the stock panel. A swipe up on stocky1 (100 to
            // 10) or scrolling away from the top hides the bar, and the reverse shows it again.
            Host.Tap("btndown");
            Assert.False(Shown("cardbar"));
            Assert.True(Shown("tvstockcode"));
            Host.Tap("btndown");
            Assert.True(Shown("cardbar"));
            Assert.False(Shown("tvstockcode"));

            Host.Swipe("stocky1", 100, 10);
            Assert.False(Shown("cardbar"));
            Host.Swipe("stocky1", 10, 100);
            Assert.True(Shown("cardbar"));
            Host.Scroll(100);
            Assert.False(Shown("cardbar"));
            Host.Scroll(0);
            Assert.True(Shown("cardbar"));
        }

        [Fact]
        public void Leaving_a_field_tidies_the_number_and_entering_it_takes_the_separators_off()
        {
            Launch();
            // Leaving a field adds a leading zero and thousands separators and leaves 999 as it
            // is. Entering the field again takes the separators off, and a lone dot is left
            // unchanged.
            Host.Type("buyprice1", ".5");
            Host.Type("buyshares1", "1234");
            Host.Type("targetpriceedit", "999");
            Host.Type("cutpriceedit", "");

            Assert.Equal("0.5", Text("buyprice1"));
            Assert.Equal("1,234", Text("buyshares1"));
            Assert.Equal("999", Text("targetpriceedit"));
            Host.View<EditText>("buyshares1").RequestFocus();
            Assert.Equal("1234", Text("buyshares1"));

            Host.Type("buyshares1", ".");
            Host.View<EditText>("buyprice1").RequestFocus();
            Host.View<EditText>("buyshares1").RequestFocus();
            Assert.Equal(".", Text("buyshares1"));
        }

        [Fact]
        public void Empty_dot_and_zero_inputs_leave_the_row_blank()
        {
            LaunchWithRates();
            // Each pair lacks a usable shares or price value. None of them may fill the row or the
            // totals, and none may raise a toast.
            foreach (var (shares, price) in new[] { ("1000", "."), ("1000", "0"), ("0", "5"), ("", "5") })
            {
                Buy(1, shares, price);
                Host.Type("targetpriceedit", "");
                Assert.Equal("", Text("buynetamount1"));
                Assert.Equal("", Text("totalamount"));
            }
            Assert.Empty(Host.Toasts);
        }
    }
}
