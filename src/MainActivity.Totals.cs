/*
 * Works out the sell-side fees, net proceeds and gain for one manually entered sale. It also rolls
 * the buy and sell rows into totals, averages and a break-even price, and shows or hides the soft
 * keyboard. The calculation methods read every number back out of view text, compute with doubles
 * and write formatted text back, so one method's output becomes another's input. Share totals feed
 * both averages and the break-even, and totalaverageprice feeds the manual sell calculation. Fee
 * rates, lot size and cap come from class fields (scommperc1, scommperc2, scommamount, sshares,
 * sfees, sellcap).
 */
using Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.App;
using System;
using Android.Graphics;
using System.Timers;

namespace Miratix
{
    public partial class MainActivity : AppCompatActivity, View.IOnTouchListener
    {
        #region PRIVATE

        /// <summary>
        /// Fills the result views for one manually entered sale: gross, two percentage commissions,
        /// a fixed commission, a per-lot fee, total fees, net, net per share, and gain against a
        /// buy price. The buy price is the sellbuyave text, or the totalaverageprice text when
        /// sellbuyave is blank. Both branches share the same fee arithmetic. The second branch runs
        /// when the buy price is exactly "0" and clears the gain views instead of computing them.
        /// When shares or sell price is blank or zero-like, no view is written.
        /// </summary>
        private void Getsellfeesformanual(TextView sellhprice, EditText sellshare, TextView aveprice, TextView netamount, TextView tvfee1, TextView tvfee2, TextView tvfee3, TextView tvfee4, TextView tvgross, TextView tvtotfees, TextView sellgain, TextView sellgainperc, TextView totalaverageprice, TextView sellbuyave, TextView gainlosssulat, TextView sellcur)
        {
            string shares = sellshare.Text;
            string sellhrgpric = sellhprice.Text;
            string buypric = sellbuyave.Text;
            // Falls back to the running average buy price when no buy price was typed for this
            // sale.
            if (sellbuyave.Text == "")
            { 
                buypric = totalaverageprice.Text; 
            }
            if (shares != "" && shares != "0" && shares != "." && sellhrgpric != "" && sellhrgpric != "0" && sellhrgpric != "." && sellhrgpric != "0." && buypric != "" && buypric != "0" && buypric != ".")
            {
                double shr = Convert.ToDouble(shares, System.Globalization.CultureInfo.CurrentCulture);
                double sphr = Convert.ToDouble(sellhrgpric, System.Globalization.CultureInfo.CurrentCulture);
                double buypricz = Convert.ToDouble(buypric, System.Globalization.CultureInfo.CurrentCulture);
                // Writing the chosen price back puts the fallback value into sellbuyave. Later
                // calls then read it from there instead of from totalaverageprice.
                sellbuyave.Text = buypric;
                // Worked example: 1000 shares at 10 gives a gross of 10000. With scommperc1 at
                // 0.0025 and scommperc2 at 0.006, the two commissions are 25 and 60.
                double gross = shr * sphr;
                double commi = gross * scommperc1;
                double commi2 = gross * scommperc2;
                double fees = 0;
                // The lot fee is shares divided by the lot size sshares, truncated to whole lots,
                // then multiplied by sfees. For example, 150 shares with sshares 100 gives 1.5,
                // which truncates to 1 lot. When sshares is 0 the lot count stays 0, so no lot fee
                // is charged.
                if(sshares != 0)
                { fees = shr / sshares; }
                fees = Math.Truncate(fees);
                fees = fees * sfees;

                // A nonzero sellcap caps the lot fee, and zero means no cap. For example, 10 lots
                // at sfees 5 gives 50, which becomes 30 when sellcap is 30.
                if (sellcap != 0)
                {
                    if(sellcap < fees)
                    {
                        fees = sellcap;
                    }
                }
                // Continuing the example with 10 lots at 5 and scommamount 20: total fees are
                // 25+60+50+20 = 155, net is 9845, and net per share is 9.845, shown as "9.8450 /
                // share".
                double totfees = commi + commi2 + fees + scommamount;
                double net = gross - totfees;
                double avepric = net / shr;
                if (avepric > 999)
                {
                    aveprice.Text = avepric.ToString("0,0.0000") + " / share";
                }
                else
                {
                    aveprice.Text = avepric.ToString("0.0000") + " / share";
                }
                if (net > 999)
                {
                    netamount.Text = net.ToString("0,0.0000");
                }
                else
                {
                    netamount.Text = net.ToString("0.0000");
                }
                if (commi > 999)
                {
                    tvfee1.Text = commi.ToString("0,0.0000");
                }
                else
                {
                    tvfee1.Text = commi.ToString("0.0000");
                }
                if (commi2 > 999)
                {
                    tvfee2.Text = commi2.ToString("0,0.0000");
                }
                else
                {
                    tvfee2.Text = commi2.ToString("0.0000");
                }
                if (scommamount > 999)
                {
                    tvfee3.Text = scommamount.ToString("0,0.0000");
                }
                else
                {
                    tvfee3.Text = scommamount.ToString("0.0000");
                }
                if (fees > 999)
                {
                    tvfee4.Text = fees.ToString("0,0.0000");
                }
                else
                {
                    tvfee4.Text = fees.ToString("0.0000");
                }
                if (gross > 999)
                {
                    tvgross.Text = gross.ToString("0,0.0000");
                }
                else
                {
                    tvgross.Text = gross.ToString("0.0000");
                }
                if (totfees > 999)
                {
                    tvtotfees.Text = totfees.ToString("0,0.0000");
                }
                else
                {
                    tvtotfees.Text = totfees.ToString("0.0000");
                }

                // Gain compares net proceeds with the cost of the same shares at the buy price. In
                // the example, a buy price of 9 gives a cost of 9000, a gain of 845, and 845/9000
                // shown as "9.39%".
                double buygross = buypricz * shr; 
                double gain = net - buygross;
                double gainperc = ((gain / buygross) * 100);
                sellgainperc.Text = gainperc.ToString("0.00") + "%";
                // The sign picks the colour and label: a negative gain is red "Loss", and zero or
                // positive is green "Gain". The grouped-format threshold is mirrored at -999 for
                // losses.
                if (gain < 0)
                {
                    sellgain.SetTextColor(Android.Graphics.Color.Red);
                    sellgainperc.SetTextColor(Android.Graphics.Color.Red);
                    sellcur.SetTextColor(Android.Graphics.Color.Red);
                    gainlosssulat.Text = "Loss";
                    if (gain < -999)
                    {
                        sellgain.Text = gain.ToString("0,0.0000");
                    }
                    else
                    {
                        sellgain.Text = gain.ToString("0.0000");
                    }
                }
                else
                {
                    sellgain.SetTextColor(Android.Graphics.Color.ForestGreen);
                    sellgainperc.SetTextColor(Android.Graphics.Color.ForestGreen);
                    sellcur.SetTextColor(Android.Graphics.Color.ForestGreen);
                    gainlosssulat.Text = "Gain";
                    if (gain > 999)
                    {
                        sellgain.Text = gain.ToString("0,0.0000");
                    }
                    else
                    {
                        sellgain.Text = gain.ToString("0.0000");
                    }
                }
            }
            else if (shares != "" && shares != "0" && shares != "." && sellhrgpric != "" && sellhrgpric != "0" && sellhrgpric != "." && sellhrgpric != "0." && buypric == "0")
            {
                double shr = Convert.ToDouble(shares, System.Globalization.CultureInfo.CurrentCulture);
                double sphr = Convert.ToDouble(sellhrgpric, System.Globalization.CultureInfo.CurrentCulture);
                double gross = shr * sphr;
                double commi = gross * scommperc1;
                double commi2 = gross * scommperc2;
                double fees = 0;
                if (sshares != 0)
                { fees = shr / sshares; }
                fees = Math.Truncate(fees);
                fees = fees * sfees;
                if (sellcap != 0)
                {
                    if (sellcap < fees)
                    {
                        fees = sellcap;
                    }
                }
                double totfees = commi + commi2 + fees + scommamount;
                double net = gross - totfees;
                double avepric = net / shr;
                if (avepric > 999)
                {
                    aveprice.Text = avepric.ToString("0,0.0000") + " / share";
                }
                else
                {
                    aveprice.Text = avepric.ToString("0.0000") + " / share";
                }
                if (net > 999)
                {
                    netamount.Text = net.ToString("0,0.0000");
                }
                else
                {
                    netamount.Text = net.ToString("0.0000");
                }
                if (commi > 999)
                {
                    tvfee1.Text = commi.ToString("0,0.0000");
                }
                else
                {
                    tvfee1.Text = commi.ToString("0.0000");
                }
                if (commi2 > 999)
                {
                    tvfee2.Text = commi2.ToString("0,0.0000");
                }
                else
                {
                    tvfee2.Text = commi2.ToString("0.0000");
                }
                if (scommamount > 999)
                {
                    tvfee3.Text = scommamount.ToString("0,0.0000");
                }
                else
                {
                    tvfee3.Text = scommamount.ToString("0.0000");
                }
                if (fees > 999)
                {
                    tvfee4.Text = fees.ToString("0,0.0000");
                }
                else
                {
                    tvfee4.Text = fees.ToString("0.0000");
                }
                if (gross > 999)
                {
                    tvgross.Text = gross.ToString("0,0.0000");
                }
                else
                {
                    tvgross.Text = gross.ToString("0.0000");
                }
                if (totfees > 999)
                {
                    tvtotfees.Text = totfees.ToString("0,0.0000");
                }
                else
                {
                    tvtotfees.Text = totfees.ToString("0.0000");
                }

                // With no cost basis the gain and percentage are blanked and the label returns to
                // the neutral "Gain/Loss".
                sellgain.Text = "";
                sellgainperc.Text = "";
                gainlosssulat.Text = "Gain/Loss";
            }
        }

        /// <summary>
        /// Recomputes the total shares bought across eight buy rows, and the shares still held
        /// after subtracting five sell rows. A row's shares count only when that row's price is
        /// non-blank and not "0", "0." or "."; the shares text itself is checked only for blank.
        /// Both totals use the "0,0" pattern, so buys of 1000 and 500 with a sale of 300 show
        /// "1,500" and "1,200". A FormatException from any row is caught before either view is
        /// written, so both keep their previous text.
        /// </summary>
        private void GetTotalSharesBoughtPriceZero(TextView totalsharesbought, TextView totalsharesonhand)
        {
            try
            {
                double buyshar = 0;
                // The buy-row checks run first, one per row; a row whose price is still zero-like
                // contributes no shares even if a share count was typed.
                if (buyshares1.Text != "" && buyprice1.Text != "" && buyprice1.Text != "0" && buyprice1.Text != "0." && buyprice1.Text != ".")
                {
                    string buysha = buyshares1.Text;
                    buyshar = Convert.ToDouble(buysha);
                }
                double buyshar1 = 0;
                if (buyshares2.Text != "" && buyprice2.Text != "" && buyprice2.Text != "0" && buyprice2.Text != "0." && buyprice2.Text != ".")
                {
                    string buysha1 = buyshares2.Text;
                    buyshar1 = Convert.ToDouble(buysha1);
                }
                double buyshar2 = 0;
                if (buyshares3.Text != "" && buyprice3.Text != "" && buyprice3.Text != "0" && buyprice3.Text != "0." && buyprice3.Text != ".")
                {
                    string buysha2 = buyshares3.Text;
                    buyshar2 = Convert.ToDouble(buysha2);
                }
                double buyshar3 = 0;
                if (buyshares4.Text != "" && buyprice4.Text != "" && buyprice4.Text != "0" && buyprice4.Text != "0." && buyprice4.Text != ".")
                {
                    string buysha7 = buyshares4.Text;
                    buyshar3 = Convert.ToDouble(buysha7);
                }
                double buyshar4 = 0;
                if (buyshares5.Text != "" && buyprice5.Text != "" && buyprice5.Text != "0" && buyprice5.Text != "0." && buyprice5.Text != ".")
                {
                    string buysha6 = buyshares5.Text;
                    buyshar4 = Convert.ToDouble(buysha6);
                }
                double buyshar5 = 0;
                if (buyshares6.Text != "" && buyprice6.Text != "" && buyprice6.Text != "0" && buyprice6.Text != "0." && buyprice6.Text != ".")
                {
                    string buysha3 = buyshares6.Text;
                    buyshar5 = Convert.ToDouble(buysha3);
                }
                double buyshar6 = 0;
                if (buyshares7.Text != "" && buyprice7.Text != "" && buyprice7.Text != "0" && buyprice7.Text != "0." && buyprice7.Text != ".")
                {
                    string buysha5 = buyshares7.Text;
                    buyshar6 = Convert.ToDouble(buysha5);
                }
                double buyshar7 = 0;
                if (buyshares8.Text != "" && buyprice8.Text != "" && buyprice8.Text != "0" && buyprice8.Text != "0." && buyprice8.Text != ".")
                {
                    string buysha4 = buyshares8.Text;
                    buyshar7 = Convert.ToDouble(buysha4);
                }
                // The sell-row checks use the same price rule on five rows; their shares are
                // subtracted only from the on-hand total, never from the bought total.
                double sellsh = 0;
                if (sellshares1.Text != "" && sellprice1.Text != "" && sellprice1.Text != "0" && sellprice1.Text != "0." && sellprice1.Text != ".")
                {
                    string sellsha = sellshares1.Text;
                    sellsh = Convert.ToDouble(sellsha);
                }
                double sellsh1 = 0;
                if (sellshares2.Text != "" && sellprice2.Text != "" && sellprice2.Text != "0" && sellprice2.Text != "0." && sellprice2.Text != ".")
                {
                    string sellsha1 = sellshares2.Text;
                    sellsh1 = Convert.ToDouble(sellsha1);
                }
                double sellsh2 = 0;
                if (sellshares3.Text != "" && sellprice3.Text != "" && sellprice3.Text != "0" && sellprice3.Text != "0." && sellprice3.Text != ".")
                {
                    string sellsha2 = sellshares3.Text;
                    sellsh2 = Convert.ToDouble(sellsha2);
                }
                double sellsh3 = 0;
                if (sellshares4.Text != "" && sellprice4.Text != "" && sellprice4.Text != "0" && sellprice4.Text != "0." && sellprice4.Text != ".")
                {
                    string sellsha4 = sellshares4.Text;
                    sellsh3 = Convert.ToDouble(sellsha4);
                }
                double sellsh4 = 0;
                if (sellshares5.Text != "" && sellprice5.Text != "" && sellprice5.Text != "0" && sellprice5.Text != "0." && sellprice5.Text != ".")
                {
                    string sellsha5 = sellshares5.Text;
                    sellsh4 = Convert.ToDouble(sellsha5);
                }
                double totalshar = buyshar + buyshar1 + buyshar2 + buyshar3 + buyshar4 + buyshar5 + buyshar6 + buyshar7;
                // A zero total formats as "00" under this pattern, and GetTotalAverage tests for
                // exactly that text.
                totalsharesbought.Text = totalshar.ToString("0,0");
                // This total goes negative when the sell rows exceed the buy rows; GetBreakEven
                // shows N/A for a zero or negative holding.
                double totalshareonh = buyshar + buyshar1 + buyshar2 + buyshar3 + buyshar4 + buyshar5 + buyshar6 + buyshar7 - sellsh - sellsh1 - sellsh2 - sellsh3 - sellsh4;
                totalsharesonhand.Text = totalshareonh.ToString("0,0");
            }
            catch (FormatException e)
            {
                Console.Write("Exception Thrown: ");
                Console.Write("{0}: {1}", e.GetType(), e.Message);
                // The parse message is shown to the user as a short toast, after the same text is
                // written to the console.
                Toast.MakeText(this, e.Message, ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Computes the sell price per share needed to break even on the shares still held, and
        /// writes it to the breakeven field. The numerator is the net cost not yet recovered plus
        /// the fixed commission and the lot fee for selling those shares. The denominator is the
        /// per-share proceeds left after both percentage commissions.
        /// </summary>
        private void GetBreakEven(TextView netamount, TextView sellamount, TextView sharesbought, TextView shareshand)
        {
            double buynet = 0;
            string buynetamou = netamount.Text;
            // Text that is exactly "" or "0" leaves the value at 0. Any other text is parsed, and
            // grouped text such as "10,000.0000" is accepted.
            if (netamount.Text != "" && netamount.Text != "0")
            {
                buynet = Convert.ToDouble(buynetamou);
            }
            double sellnet = 0;
            string sellnetamou = sellamount.Text;
            if (sellamount.Text != "" && sellamount.Text != "0")
            {
                sellnet = Convert.ToDouble(sellnetamou);
            }
            // This is the cost still to recover: buy net minus sell proceeds so far. A negative
            // value means sales have already returned more than was paid.
            double amount = buynet - sellnet;
            double shareshnd = 0;
            string shareshan = shareshand.Text;
            if (shareshand.Text != "" && shareshand.Text != "0")
            {
                shareshnd = Convert.ToDouble(shareshan);
            }
            double fee = 0;
            // Applies the same whole-lot fee and sellcap rule as Getsellfeesformanual, here to the
            // shares on hand.
            if (sshares != 0)
            {
                fee = shareshnd / sshares;
            }
            fee = Math.Truncate(fee);
            fee = fee * sfees;

            if (sellcap != 0)
            {
                if (sellcap < fee)
                {
                    fee = sellcap;
                }
            }
            // Worked example: buy net 10000, no sales, 1000 shares on hand, scommperc1 0.0025,
            // scommperc2 0.006, no fixed commission and no lot fee. The result is 10000 / (1000 ×
            // 0.9915) ≈ 10.0857, shown as "10.0857 / share".
            double breako = (amount + scommamount + fee) / (shareshnd * (1.0 - scommperc1 - scommperc2));
            if (breako > 999)
            {
                breakeven.Text = breako.ToString("0,0.0000") + " / share";
            }
            else if (breako < 0)
            {
                breakeven.Text = "N/A";
            }
            else
            {
                breakeven.Text = breako.ToString("0.0000") + " / share";
            }
            // This check runs after formatting, so a zero or negative holding overrides whatever
            // text was chosen above, including the result of dividing by zero shares.
            if (shareshnd <= 0)
            {
                breakeven.Text = "N/A";
            }
            // These checks compare the formatted text, not the number. A quotient that formats as
            // infinity becomes "N/A", and one that formats as NaN becomes blank. When shares on
            // hand are zero, the text is already "N/A" here and matches neither.
            if(breakeven.Text == "Infinity / share" || breakeven.Text == "-Infinity / share")
            {
                breakeven.Text = "N/A";
            }
            else if(breakeven.Text == "NaN / share")
            {
                breakeven.Text = "";
            }
        }

        /// <summary>
        /// Sums the net amounts of the eight buy rows into totalamount; a blank row counts as 0.
        /// </summary>
        private void GetTotalAmount(TextView totalamount)
        {
            double samount1 = 0;
            string amoun1 = buynetamount1.Text;
            if (amoun1 != "")
            {
                samount1 = Convert.ToDouble(amoun1);
            }
            double samount2 = 0;
            string amoun2 = buynetamount2.Text;
            if (amoun2 != "")
            {
                samount2 = Convert.ToDouble(amoun2);
            }
            double samount3 = 0;
            string amoun3 = buynetamount3.Text;
            if (amoun3 != "")
            {
                samount3 = Convert.ToDouble(amoun3);
            }
            double samount4 = 0;
            string amoun4 = buynetamount4.Text;
            if (amoun4 != "")
            {
                samount4 = Convert.ToDouble(amoun4);
            }
            double samount5 = 0;
            string amoun5 = buynetamount5.Text;
            if (amoun5 != "")
            {
                samount5 = Convert.ToDouble(amoun5);
            }
            double samount6 = 0;
            string amoun6 = buynetamount6.Text;
            if (amoun6 != "")
            {
                samount6 = Convert.ToDouble(amoun6);
            }
            double samount7 = 0;
            string amoun7 = buynetamount7.Text;
            if (amoun7 != "")
            {
                samount7 = Convert.ToDouble(amoun7);
            }
            double samount8 = 0;
            string amoun8 = buynetamount8.Text;
            if (amoun8 != "")
            {
                samount8 = Convert.ToDouble(amoun8);
            }
            double totalam = samount1 + samount2 + samount3 + samount4 + samount5 + samount6 + samount7 + samount8;
            if (totalam > 999)
            {
                totalamount.Text = totalam.ToString("0,0.0000");
            }
            else
            {
                totalamount.Text = totalam.ToString("0.0000");
            }
            // A total that formats as "0.0000" is blanked, so an empty sheet shows nothing and
            // GetTotalAverage sees a blank amount instead of zero.
            if (totalamount.Text == "0.0000")
            {
                totalamount.Text = "";
            }
        }
        /// <summary>
        /// Runs the same summation over the eight buy gross views, but writes to the totalbuygross
        /// field instead of a parameter; a zero total is blanked in the same way.
        /// </summary>
        private void GetTotalBuyGross()
        {
            double buyg1 = 0;
            string buyga1 = tvbuygross1.Text;
            if (buyga1 != "")
            {
                buyg1 = Convert.ToDouble(buyga1);
            }
            double buyg2 = 0;
            string buyga2 = tvbuygross2.Text;
            if (buyga2 != "")
            {
                buyg2 = Convert.ToDouble(buyga2);
            }
            double buyg3 = 0;
            string buyga3 = tvbuygross3.Text;
            if (buyga3 != "")
            {
                buyg3 = Convert.ToDouble(buyga3);
            }
            double buyg4 = 0;
            string buyga4 = tvbuygross4.Text;
            if (buyga4 != "")
            {
                buyg4 = Convert.ToDouble(buyga4);
            }
            double buyg5 = 0;
            string buyga5 = tvbuygross5.Text;
            if (buyga5 != "")
            {
                buyg5 = Convert.ToDouble(buyga5);
            }
            double buyg6 = 0;
            string buyga6 = tvbuygross6.Text;
            if (buyga6 != "")
            {
                buyg6 = Convert.ToDouble(buyga6);
            }
            double buyg7 = 0;
            string buyga7 = tvbuygross7.Text;
            if (buyga7 != "")
            {
                buyg7 = Convert.ToDouble(buyga7);
            }
            double buyg8 = 0;
            string buyga8 = tvbuygross8.Text;
            if (buyga8 != "")
            {
                buyg8 = Convert.ToDouble(buyga8);
            }
            double buyto = buyg1 + buyg2 + buyg3 + buyg4 + buyg5 + buyg6 + buyg7 + buyg8;
            if (buyto > 999)
            {
                totalbuygross.Text = buyto.ToString("0,0.0000");
            }
            else
            {
                totalbuygross.Text = buyto.ToString("0.0000");
            }
            if (totalbuygross.Text == "0.0000")
            {
                totalbuygross.Text = "";
            }
        }
        /// <summary>
        /// Sums the net amounts of the five sell rows; a blank row counts as 0, and a zero total is
        /// blanked. GetTotalSellAverage reads this result.
        /// </summary>
        private void GetTotalSellAmount(TextView totalsellamount)
        {
            double samount1 = 0;
            string amoun1 = sellnetamount1.Text;
            if (amoun1 != "")
            {
                samount1 = Convert.ToDouble(amoun1);
            }
            double samount2 = 0;
            string amoun2 = sellnetamount2.Text;
            if (amoun2 != "")
            {
                samount2 = Convert.ToDouble(amoun2);
            }
            double samount3 = 0;
            string amoun3 = sellnetamount3.Text;
            if (amoun3 != "")
            {
                samount3 = Convert.ToDouble(amoun3);
            }
            double samount4 = 0;
            string amoun4 = sellnetamount4.Text;
            if (amoun4 != "")
            {
                samount4 = Convert.ToDouble(amoun4);
            }
            double samount5 = 0;
            string amoun5 = sellnetamount5.Text;
            if (amoun5 != "")
            {
                samount5 = Convert.ToDouble(amoun5);
            }

            double totalam = samount1 + samount2 + samount3 + samount4 + samount5;
            if (totalam > 999)
            {
                totalsellamount.Text = totalam.ToString("0,0.0000");
            }
            else
            {
                totalsellamount.Text = totalam.ToString("0.0000");
            }
            if (totalsellamount.Text == "0.0000")
            {
                totalsellamount.Text = "";
            }
        }
        /// <summary>
        /// Sums the five sell gross views into the totalsellgross field, blanking a zero total like
        /// the other totals.
        /// </summary>
        private void GetTotalSellGross()
        {
            double selllg1 = 0;
            string selllga1 = tvsellgross1.Text;
            if (selllga1 != "")
            {
                selllg1 = Convert.ToDouble(selllga1);
            }
            double selllg2 = 0;
            string buyga2 = tvsellgross2.Text;
            if (buyga2 != "")
            {
                selllg2 = Convert.ToDouble(buyga2);
            }
            double selllg3 = 0;
            string buyga3 = tvsellgross3.Text;
            if (buyga3 != "")
            {
                selllg3 = Convert.ToDouble(buyga3);
            }
            double selllg4 = 0;
            string buyga4 = tvsellgross4.Text;
            if (buyga4 != "")
            {
                selllg4 = Convert.ToDouble(buyga4);
            }
            double selllg5 = 0;
            string buyga5 = tvsellgross5.Text;
            if (buyga5 != "")
            {
                selllg5 = Convert.ToDouble(buyga5);
            }

            double buyto = selllg1 + selllg2 + selllg3 + selllg4 + selllg5;
            if (buyto > 999)
            {
                totalsellgross.Text = buyto.ToString("0,0.0000");
            }
            else
            {
                totalsellgross.Text = buyto.ToString("0.0000");
            }
            if (totalsellgross.Text == "0.0000")
            {
                totalsellgross.Text = "";
            }
        }

        /// <summary>
        /// Computes the average cost per share as the total buy amount divided by total shares
        /// bought, both read back as text. For example, "10,250.0000" divided by "1,000" is 10.25,
        /// which sets totalaverage to "10.250000" and the view to "10.2500 / share". The share
        /// total must already be current, so GetTotalSharesBoughtPriceZero and GetTotalAmount need
        /// to have run first.
        /// </summary>
        private void GetTotalAverage(TextView totalaverage, TextView totalsharesbought, TextView totalamount)
        {
            string totalshare = totalsharesbought.Text;
            string totalshareamount = totalamount.Text;
            // "00" is how the "0,0" pattern renders zero shares, so this guard keeps a zero share
            // count out of the division.
            if (totalshare != "00" && totalshareamount != "")
            {
                double totalsh = Convert.ToDouble(totalshare);
                double totalshareamount1 = Convert.ToDouble(totalshareamount);
                double totalavera = totalshareamount1 / totalsh;
                totalaverage.Text = totalavera.ToString("#,0.000000");
                // This tests the formatted text, so a NaN quotient leaves the per-share view with
                // its previous value.
                if (totalaverage.Text != "NaN")
                {
                    if (totalavera > 999)
                    {
                        totalaveragepriceview.Text = totalavera.ToString("0,0.0000") + " / share";
                    }
                    else
                    {
                        totalaveragepriceview.Text = totalavera.ToString("0.0000") + " / share";
                    }
                }
            }
            else if (totalshare == "00" && totalshareamount == "")
            {
                totalaverageprice.Text = "0";
                totalaveragepriceview.Text = "";
            }
            else
            {
                totalaveragepriceview.Text = "";
            }
        }

        /// <summary>
        /// Computes the average sell price as the total sell amount divided by shares sold, where
        /// shares sold is bought minus on hand. For example, bought "1,500", on hand "1,200" and
        /// sell amount "3,300.0000" give 300 shares sold and "11.0000 / share".
        /// </summary>
        private void GetTotalSellAverage(TextView totalsellaverage, TextView totalsharesbought, TextView totalsharesonhand, TextView totalsellamount)
        {
            string totalshare = totalsharesbought.Text;
            string totalshareonhand = totalsharesonhand.Text;
            string totalsellamo = totalsellamount.Text;
            // Only blank text is rejected here. Zero totals arrive as "00" and still reach the
            // division, where equal bought and on-hand counts give a divisor of 0.
            if (totalshare != "" && totalshareonhand != "" && totalsellamo != "")
            {
                double totalsh = Convert.ToDouble(totalshare);
                double totalonh = Convert.ToDouble(totalshareonhand);
                double sellamt = Convert.ToDouble(totalsellamo);
                double totshsold = totalsh - totalonh;
                double totsellave = sellamt / totshsold;
                totalsellaverage.Text = totsellave.ToString("0.0000");
                // As in GetTotalAverage, a NaN quotient leaves the per-share view unchanged.
                if (totalsellaverage.Text != "NaN")
                {
                    if (totsellave > 999)
                    {
                        totalaveragesellpriceview.Text = totsellave.ToString("0,0.0000") + " / share";
                    }
                    else
                    {
                        totalaveragesellpriceview.Text = totsellave.ToString("0.0000") + " / share";
                    }
                }
            }
            else if (totalshare != "" || totalshareonhand != "" || totalsellamo != "")
            {
                totalaveragesellpriceview.Text = "";
            }
        }

        /// <summary>
        /// Sums the fee views of the eight buy rows and the five sell rows. The two subtotals are
        /// stored in the totalbuyfees and totalsellfees fields, so they outlive the call, and their
        /// sum is shown in totalfees.
        /// </summary>
        private void GetTotalFees(TextView totalfees)
        {
            double buyc1 = 0;
            string buyc11 = tvbuytotfees1.Text;
            if (buyc11 != "")
            {
                buyc1 = Convert.ToDouble(buyc11);
            }
            double buyc2 = 0;
            string buyc22 = tvbuytotfees2.Text;
            if (buyc22 != "")
            {
                buyc2 = Convert.ToDouble(buyc22);
            }
            double buyc3 = 0;
            string buyc33 = tvbuytotfees3.Text;
            if (buyc33 !="")
            {
                buyc3 = Convert.ToDouble(buyc33);
            }
            double buyc4 = 0;
            string buyc44 = tvbuytotfees4.Text;
            if (buyc44 != "")
            {
                buyc4 = Convert.ToDouble(buyc44);
            }
            double buyc5 = 0;
            string buyc55 = tvbuytotfees5.Text;
            if (buyc55 != "")
            {
                buyc5 = Convert.ToDouble(buyc55);
            }
            double buyc6 = 0;
            string buyc66 = tvbuytotfees6.Text;
            if (buyc66 != "")
            {
                buyc6 = Convert.ToDouble(buyc66);
            }
            double buyc7 = 0;
            string buyc77 = tvbuytotfees7.Text;
            if (buyc77 != "")
            {
                buyc7 = Convert.ToDouble(buyc77);
            }
            double buyc8 = 0;
            string buyc88 = tvbuytotfees8.Text;
            if (buyc88 != "")
            {
                buyc8 = Convert.ToDouble(buyc88);
            }
            // The buy subtotal is assigned to the field before the sell rows are read, so it is
            // updated even if a sell row then fails to parse.
            totalbuyfees = buyc1 + buyc2 + buyc3 + buyc4 + buyc5 + buyc6 + buyc7 + buyc8;

            double sellc1 = 0;
            string sellc11 = tvselltotfees1.Text;
            if (sellc11 != "")
            {
                sellc1 = Convert.ToDouble(sellc11);
            }
            double sellc2 = 0;
            string sellc22 = tvselltotfees2.Text;
            if (sellc22 != "")
            {
                sellc2 = Convert.ToDouble(sellc22);
            }
            double sellc3 = 0;
            string sellc33 = tvselltotfees3.Text;
            if (sellc33 != "")
            {
                sellc3 = Convert.ToDouble(sellc33);
            }
            double sellc4 = 0;
            string sellc44 = tvselltotfees4.Text;
            if (sellc44 != "")
            {
                sellc4 = Convert.ToDouble(sellc44);
            }
            double sellc5 = 0;
            string sellc55 = tvselltotfees5.Text;
            if (sellc55 != "")
            {
                sellc5 = Convert.ToDouble(sellc55);
            }

            totalsellfees = sellc1 + sellc2 + sellc3 + sellc4 + sellc5;
            double tfees = totalbuyfees + totalsellfees;
            if (tfees > 999)
            {
                totalfees.Text = tfees.ToString("0,0.0000");
            }
            else
            {
                totalfees.Text = tfees.ToString("0.0000");
            }
            // A combined total that formats as "0.0000" is blanked, like the other totals.
            if (totalfees.Text == "0.0000")
            {
                totalfees.Text = "";
            }
        }

        /// <summary>
        /// Focus is requested first so the keyboard's input goes to this field. ToggleSoftInput
        /// toggles, so if the keyboard is already showing, this call hides it.
        /// </summary>
        private void Showkeyboard(EditText userInput)
        {
            userInput.RequestFocus();
            InputMethodManager imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
            imm.ToggleSoftInput(Android.Views.InputMethods.ShowFlags.Forced, 0);
        }

        /// <summary>
        /// The field's window token tells the input method which window's keyboard to dismiss;
        /// focus is not changed.
        /// </summary>
        private void Hidekeyboard(EditText userInput)
        {
            InputMethodManager imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
            imm.HideSoftInputFromWindow(userInput.WindowToken, HideSoftInputFlags.None);
        }

        #endregion //PRIVATE
    }
}
