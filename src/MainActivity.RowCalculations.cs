/*
 * Recomputes one trade row's figures each time an input changes, and writes them as formatted text
 * into the views passed in or held as fields. It covers buy cost with fees, sell proceeds with
 * gain or loss, projected results at a target price and at a cut-loss price with a reward/risk
 * ratio, and the visibility of the sell-row paste buttons. Buy and sell use the same fee model:
 * two percentage fees on the gross, one fixed amount, and a per-lot fee that may be capped. Some
 * methods read back text that others wrote, such as netamount, cutpriceamount and
 * targetpriceamount. The target and cut handlers also share riskd1, so upstream figures must be
 * filled before the projections are meaningful.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Globalization;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.App;

using Xamarin.Essentials;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;
using Android.Gms.Ads;


namespace Miratix
{
    public partial class MainActivity : AppCompatActivity, View.IOnTouchListener
    {
            #region methods
        /// <summary>
        /// Shows the overall gain and its percentage from a net buy amount and a sell amount, both
        /// read as text. Red or forest green is applied to the amount, percentage and currency
        /// views. For example, net 1000 and sell 1100 give a gain of 100.0000 and 10.00%.
        /// </summary>
        private void GetGain(TextView netamount, TextView sellamount)
        {
            string txtnetamount = netamount.Text;
            string txtsellamount = sellamount.Text;

            if (txtnetamount != "" && txtsellamount != "")
            {
                double dnetamount = Convert.ToDouble(txtnetamount);
                double dsellamount = Convert.ToDouble(txtsellamount);
                double gain = dsellamount - dnetamount;
                // The percentage is measured against the net amount, the cost side: (1100 - 1000)
                // / 1000 * 100 = 10.
                double gainperc = ((dsellamount - dnetamount) / dnetamount) * 100;
                // A gain of exactly zero falls into the green branch.
                if (gain < 0)
                {
                    totalgain.SetTextColor(Android.Graphics.Color.Red);
                    totalgainperc.SetTextColor(Android.Graphics.Color.Red);
                    tpcurrency.SetTextColor(Android.Graphics.Color.Red);
                    // Only amounts beyond 999 in size get the grouped format. Smaller amounts use
                    // the plain four-decimal pattern.
                    if (gain < -999)
                    {
                        totalgain.Text = gain.ToString("0,0.0000");
                    }
                    else
                    {
                        totalgain.Text = gain.ToString("0.0000");
                    }
                    totalgainperc.Text = gainperc.ToString("0.00") + "%";
                }
                else
                {
                    totalgain.SetTextColor(Android.Graphics.Color.ForestGreen);
                    totalgainperc.SetTextColor(Android.Graphics.Color.ForestGreen);
                    tpcurrency.SetTextColor(Android.Graphics.Color.ForestGreen);
                    if (gain > 999)
                    {
                        totalgain.Text = gain.ToString("0,0.0000");
                    }
                    else
                    {
                        totalgain.Text = gain.ToString("0.0000");
                    }
                    totalgainperc.Text = gainperc.ToString("0.00") + "%";
                }
            }
            else
            {
                // Blank input clears only the texts. The colours from the last calculation stay as
                // they were.
                totalgain.Text = "";
                totalgainperc.Text = "";
            }
        }
        /// <summary>
        /// Projects the return of selling the bought shares at a typed target price, after every
        /// sell-side fee. It writes the percentage into targetperc and the amount into the
        /// targetpriceamount field. It then shows or hides the reward/risk ratio, using the
        /// cut-loss amount that Cutpricetextchanged leaves in cutpriceamount.
        /// </summary>
        private void Targetpricetextchanged(EditText targetprice, TextView targetperc, TextView netamount, TextView totalsharesbought)
        {
            string txtshare = totalsharesbought.Text;
            string txttargetprice = targetprice.Text;
            string txtnetamount = netamount.Text;
            

            try
            {

                // Blank text and the listed literal placeholders skip the calculation. Any other
                // text that isn't a number throws FormatException, which the catch below reports.
                if (txtshare != "" && txtshare != "00" && txtshare != "." && txttargetprice != "" && txttargetprice != "0" && txttargetprice != "." && txtnetamount != "" && txtnetamount != "0" && txtnetamount != ".")
                {
                    double dshare = Convert.ToDouble(txtshare);
                    double dtargetprice = Convert.ToDouble(txttargetprice);
                    double dnetamount = Convert.ToDouble(txtnetamount);

                    double gross = dshare * dtargetprice;
                    double f = 0;
                    // With a lot size of zero, the lot count stays 0 and the per-lot fee is 0, so
                    // no division by zero occurs.
                    if (sshares !=0)
                        f = dshare / sshares;
                    
                    double lots = Math.Truncate(f);
                    double fee4;
                    fee4 = lots * sfees;
                    // A sell cap of 0 means no cap. Otherwise the per-lot fee is limited to the
                    // cap: 10 lots at 2 each is 20, and a cap of 15 lowers it to 15.
                    if (sellcap != 0)
                    {
                        if (sellcap < fee4)
                        {
                            fee4 = sellcap;
                        }
                    }
                    // Proceeds after both percentage fees, the fixed fee and the lot fee, minus
                    // the buy net amount, as a percent of that net. With 1000 shares at 12, net
                    // 10000, no commissions and a lot fee of 15: (12000 - 15 - 10000) / 10000 *
                    // 100 = 19.85.
                    double x = (gross - (gross * scommperc1) - (gross * scommperc2) - scommamount - fee4 - dnetamount)/dnetamount * 100;
                    targetperc.Text = x.ToString("0.00") + "%";
                    // Turns the percentage back into a currency amount: 19.85 * 10000 / 100 =
                    // 1985.
                    double y = x * dnetamount/100;
                    if (y > 999)
                    {
                        targetpriceamount.Text=y.ToString("0,0.0000");
                    }
                    else
                    {
                        targetpriceamount.Text = y.ToString("0.0000");
                    }


                }
                else
                {
                    targetperc.Text = "";
                    targetpriceamount.Text = "";
                }

                // The ratio is shown only when both the cut and target amounts exist. Both are
                // read back from their views, so this block depends on the text the two handlers
                // last wrote.
                if (cutpriceamount.Text != ""&&targetpriceamount.Text!="")
                {
                    rrrprice.Visibility = ViewStates.Visible;
                    string txtcutgain = cutpriceamount.Text;
                    // The cut amount is normally a loss, so it is negated to get a positive risk.
                    // It is stored in the shared riskd1 field, which Cutpricetextchanged also
                    // updates.
                    riskd1 = Convert.ToDouble(txtcutgain) *(-1);

                    string txtgain = targetpriceamount.Text;

                    double gain = Convert.ToDouble(txtgain);
                    // Reward over risk, shown to one decimal: a target gain of 1985 and a cut
                    // amount of -500 give 1985 / 500 = 3.97, shown as "R/R Ratio: 4.0".
                    double reward = gain / riskd1;
                    rrrprice.Text ="R/R Ratio: " + reward.ToString("0.0");

                    
                }
                else
                {
                    rrrprice.Visibility = ViewStates.Gone;
                }
            }
            catch (FormatException e)
            {
                // capture more information about \
                // exceptions derived from FormatException
                System.Console.Write("Exception Thrown: ");
                // A parse failure is written to the console and shown as a short toast. The fields
                // already written earlier in this call keep their new values.
                System.Console.Write("{0}: {1}", e.GetType(), e.Message);
                Toast.MakeText(this, e.Message, ToastLength.Short).Show();
            }
        }
        /// <summary>
        /// The mirror of Targetpricetextchanged for the cut-loss price. It uses the same sell-fee
        /// formula and writes the percentage into cutperc and the amount into cutpriceamount.
        /// Unlike the target handler, it also keeps riskd1 current even while no target amount
        /// exists, so the risk value is ready when a target is entered later.
        /// </summary>
        private void Cutpricetextchanged(EditText cutprice, TextView cutperc, TextView netamount, TextView totalsharesbought)
        {
            string txtshare = totalsharesbought.Text;
            string txtcutprice = cutprice.Text;
            string txtnetamount = netamount.Text;

            try
            {

                // Same guard as the target handler, applied to the cut price instead of the target
                // price.
                if (txtshare != "" && txtshare != "00" && txtshare != "." && txtcutprice != "" && txtcutprice != "0" && txtcutprice != "." && txtnetamount != "" && txtnetamount != "0" && txtnetamount != ".")
                {
                    double dshare = Convert.ToDouble(txtshare);
                    double dcutprice = Convert.ToDouble(txtcutprice);
                    double dnetamount = Convert.ToDouble(txtnetamount);

                    double gross = dshare * dcutprice;

                    double f = 0;
                    if (sshares!=0)
                        f = dshare / sshares;
                    double lots = Math.Truncate(f);
                    double fee4;
                    fee4 = lots * sfees;
                    if (sellcap != 0)
                    {
                        if (sellcap < fee4)
                        {
                            fee4 = sellcap;
                        }
                    }
                    // The same proceeds-minus-cost formula, now with the cut price. A cut below
                    // the break-even price gives a negative result: 1000 shares at 9 with net
                    // 10000 and a fee of 15 give (9000 - 15 - 10000) / 10000 * 100 = -10.15.
                    double x = (gross - (gross * scommperc1) - (gross * scommperc2) - scommamount - fee4 - dnetamount) / dnetamount * 100;
                    cutperc.Text = x.ToString("0.00") + "%";
                    double y = x * dnetamount / 100;
                    // Cut results are normally losses, so the grouped format is chosen for amounts
                    // below -999, not above 999.
                    if (y < -999)
                    {
                        cutpriceamount.Text = y.ToString("0,0.0000");
                    }
                    else
                    {
                        cutpriceamount.Text = y.ToString("0.0000");
                    }

                    
                }
                else
                {
                    cutperc.Text = "";
                    cutpriceamount.Text = "";
                    // Clearing the cut inputs also clears the stored risk, so no stale value
                    // survives in riskd1.
                    riskd1 = 0;
                }
                // There are three outcomes. With both amounts the ratio is shown. With only a cut
                // amount, riskd1 is updated and the ratio hidden. With neither, the ratio is
                // hidden and riskd1 is zeroed.
                if (cutpriceamount.Text != "" && targetpriceamount.Text != "")
                {
                    rrrprice.Visibility = ViewStates.Visible;
                    string txtcutgain = cutpriceamount.Text;
                    riskd1 = Convert.ToDouble(txtcutgain) * (-1);

                    string txtgain = targetpriceamount.Text;

                    double gain = Convert.ToDouble(txtgain);
                    double reward = gain / riskd1;
                    rrrprice.Text = "R/R Ratio: " + reward.ToString("0.0");
                }
                else if (cutpriceamount.Text != "")
                {
                    // riskd1 is refreshed here even though no ratio is shown yet.
                    string txtcutgain = cutpriceamount.Text;
                    riskd1 = Convert.ToDouble(txtcutgain) * (-1);
                    rrrprice.Visibility = ViewStates.Gone;
                }
                else
                {
                    // No cut amount means no risk value. riskd1 is reset so a later ratio never
                    // divides by an old figure.
                    rrrprice.Visibility = ViewStates.Gone;
                    riskd1 = 0;
                }
            }
            catch (FormatException e)
            {
                // capture more information about \
                // exceptions derived from FormatException
                System.Console.Write("Exception Thrown: ");
                System.Console.Write("{0}: {1}", e.GetType(), e.Message);
                Toast.MakeText(this, e.Message, ToastLength.Short).Show();
            }
        }
        /// <summary>
        /// Computes a buy row from share count and price: gross, each fee, total fees, net cost and
        /// average cost per share. It also sets the row label to "Buy" or "Stock Dividend". The
        /// netamount text it writes is the cost that the target, cut and manual-fee handlers read
        /// back later.
        /// </summary>
        private void Buytextchanged(EditText buyshare, EditText buyprice, TextView aveprice, TextView netamount, TextView tvfee1, TextView tvfee2, TextView tvfee3, TextView tvfee4, TextView tvgross, TextView tvtotfees, TextView breakeven, TextView txbuy)
        {

                try
                {
                    string txtshare = buyshare.Text;
                    string txtprice = buyprice.Text;
                // "0." and "00" are kept out of the normal path. A price of exactly "00" then
                // reaches the stock-dividend branch below, provided the share count is valid.
                if (txtshare != "" && txtshare != "0" && txtshare != "."
                        && txtprice != ""  && txtprice != "0" && txtprice != "." && txtprice != "0." && txtprice != "00")
                    {
                        txbuy.Text = "Buy";
                        // A ColorStateList with one empty state set matches every view state, so
                        // the label keeps this colour whatever its state.
                        txbuy.SetTextColor(new Android.Content.Res.ColorStateList(new int[][] { new int[] { } }, new int[] { Android.Graphics.Color.ParseColor("#228b22") }));
                        double dshare;
                        dshare = Convert.ToDouble(txtshare);
                        double dprice = Convert.ToDouble(txtprice);


                        double gross = dshare * dprice;
                        // The two percentage fees are taken on the gross. With 1000 shares at 10,
                        // a rate of 0.0025 gives 25 and a rate of 0.001 gives 10.
                        double fee1 = gross * bcommperc1;
                        double fee2 = gross * bcommperc2;
                        double f = 0;
                        
                        // Only whole lots are charged: 250 shares with a lot size of 100 count as
                        // 2 lots. A lot size of 0 charges no lot fee.
                        if (bshares !=0)
                            f = dshare / bshares;
                        double lots = Math.Truncate(f);
                        double fee4;
                        fee4 = lots * bfees;
                        // A buy cap of 0 means no cap. Otherwise the lot fee is limited to buycap.
                        if (buycap != 0)
                        {
                            if (buycap < fee4)
                            {
                                fee4 = buycap;
                            }
                        }
                        // Total fees add the fixed bcommamount once per row. With the figures
                        // above, no lot fee and a fixed fee of 5: 25 + 10 + 0 + 5 = 40, so net =
                        // 10040.
                        double tf = fee1 + fee2 + fee4 + bcommamount;
                        double dnetamount = gross + tf;
                        // Average cost includes the fees: 10040 / 1000 = 10.0400 per share.
                        double averageprice = dnetamount / dshare;

                        // Each figure below picks the grouped or plain four-decimal format with
                        // the same 999 threshold.
                        if (averageprice > 999)
                        {
                            aveprice.Text = averageprice.ToString("0,0.0000") + " / share";
                        }
                        else
                        {
                            aveprice.Text = averageprice.ToString("0.0000") + " / share";
                        }

                        if (dnetamount > 999)
                        {
                            netamount.Text = dnetamount.ToString("0,0.0000");
                        }
                        else
                        {
                            netamount.Text = dnetamount.ToString("0.0000");
                        }

                        if (fee1 > 999)
                        {
                            tvfee1.Text = fee1.ToString("0,0.0000");
                        }
                        else
                        {
                            tvfee1.Text = fee1.ToString("0.0000");
                        }

                        if (fee2 > 999)
                        {
                            tvfee2.Text = fee2.ToString("0,0.0000");
                        }
                        else
                        {
                            tvfee2.Text = fee2.ToString("0.0000");
                        }

                        // The third fee is the fixed amount, shown unchanged whatever the share
                        // count.
                        if (bcommamount > 999)
                        {
                            tvfee3.Text = bcommamount.ToString("0,0.0000");
                        }
                        else
                        {
                            tvfee3.Text = bcommamount.ToString("0.0000");
                        }

                        if (fee4 > 999)
                        {
                            tvfee4.Text = fee4.ToString("0,0.0000");
                        }
                        else
                        {
                            tvfee4.Text = fee4.ToString("0.0000");
                        }

                        if (gross > 999)
                        {
                            tvgross.Text = gross.ToString("0,0.0000");
                        }
                        else
                        {
                            tvgross.Text = gross.ToString("0.0000");
                        }

                        if (tf > 999)
                        {
                            tvtotfees.Text = tf.ToString("0,0.0000");
                        }
                        else
                        {
                            tvtotfees.Text = tf.ToString("0.0000");
                        }
                    }
                    else if (txtshare != "" && txtshare != "0" && txtshare != "." &&  txtprice == "00")
                    {
                        // A stock dividend costs nothing, so the average, net and total fees are
                        // set to "0". The individual fee views and the gross are left as they
                        // were.
                        txbuy.Text = "Stock Dividend";
                        txbuy.SetTextColor(new Android.Content.Res.ColorStateList(new int[][] { new int[] { } }, new int[] { Android.Graphics.Color.ParseColor("#ffa500") }));
                        aveprice.Text = "0";
                        netamount.Text = "0";
                        tvtotfees.Text = "0";
                    // totalamount is filled with "0" only when it is blank, so an existing total
                    // is never overwritten.
                    if (totalamount.Text == "")
                        {
                            totalamount.Text = "0";
                        }


                    }
                    else
                    {
                        // Invalid or incomplete input resets the label to "Buy" and clears every
                        // figure this method writes.
                        txbuy.Text = "Buy";
                        txbuy.SetTextColor(new Android.Content.Res.ColorStateList(new int[][] { new int[] { } }, new int[] { Android.Graphics.Color.ParseColor("#228b22") }));
                        aveprice.Text = "";
                        netamount.Text = "";
                        tvfee1.Text = "";
                        tvfee2.Text = "";
                        tvfee3.Text = "";
                        tvfee4.Text = "";
                        tvgross.Text = "";
                        tvtotfees.Text = "";
                    }
                }
                catch (FormatException e)
                {
                    // capture more information about \
                    // exceptions derived from FormatException
                    System.Console.Write("Exception Thrown: ");
                    // Same reporting as the other handlers: console output plus a short toast.
                    System.Console.Write("{0}: {1}", e.GetType(), e.Message);
                    Toast.MakeText(this, e.Message, ToastLength.Short).Show();
                }
           
        }    
        /// <summary>
        /// Replaces the computed buy fees with one manually typed fee. The row's net cost and
        /// average then become gross plus that fee. It is gated on the net amount already shown, so
        /// it has an effect only after a buy figure exists.
        /// </summary>
        private void BuyManualFeetextchanged(EditText buymfee, EditText buyshare, EditText buyprice, TextView aveprice, TextView netamount, TextView tvfee1, TextView tvfee2, TextView tvfee3, TextView tvfee4, TextView tvtotfees)
        {
            string txtshare = buyshare.Text;
            string txtprice = buyprice.Text;
            // The gate text comes from the netamount view, not from the manual fee field. A blank
            // net amount makes the whole method do nothing.
            string txtmfee = netamount.Text;
            try
            {
                if (txtmfee != "")
                {
                    // The four itemised fees are shown as zero because the manual fee replaces
                    // them.
                    tvfee1.Text = "0.0000";
                    tvfee2.Text = "0.0000";
                    tvfee3.Text = "0.0000";
                    tvfee4.Text = "0.0000";

                    // Shares, price and fee are parsed without a guard. Blank or non-numeric text
                    // throws FormatException, which is caught and shown as a toast.
                    double dshare = Convert.ToDouble(txtshare);
                    double dprice = Convert.ToDouble(txtprice);
                    double gross = dshare * dprice;

                    string txtf = buymfee.Text;
                    double buyfee = Convert.ToDouble(txtf);

                    // With a gross of 10000 and a manual fee of 30, the net is 10030 and the
                    // average is 10.0300 per share.
                    double dnetamount = gross + buyfee;
                    double averageprice = dnetamount / dshare;
                    
                    if (averageprice > 999)
                    {
                        aveprice.Text = averageprice.ToString("0,0.0000") + " / share";
                    }
                    else
                    {
                        aveprice.Text = averageprice.ToString("0.0000") + " / share";
                    }

                    if (dnetamount > 999)
                    {
                        netamount.Text = dnetamount.ToString("0,0.0000");
                    }
                    else
                    {
                        netamount.Text = dnetamount.ToString("0.0000");
                    }

                    // The total-fees view shows only the manual fee, and the gross view isn't
                    // touched.
                    if (buyfee > 999)
                    {
                        tvtotfees.Text = buyfee.ToString("0,0.0000");
                    }
                    else
                    {
                        tvtotfees.Text = buyfee.ToString("0.0000");
                    }
                }
            }
            catch (FormatException e)
            {
                // capture more information about \
                // exceptions derived from FormatException
                System.Console.Write("Exception Thrown: ");
                System.Console.Write("{0}: {1}", e.GetType(), e.Message);
                Toast.MakeText(this, e.Message, ToastLength.Short).Show();
            }
        }
        /// <summary>
        /// Recomputes buy fees from a price held in a TextView rather than an EditText. It uses the
        /// same formula and formatting as Buytextchanged, but doesn't touch the row label. It has
        /// no try/catch, so a FormatException reaches the caller.
        /// </summary>
        private void Getbuyfeesformanual(TextView buyhprice, EditText buyshare, TextView aveprice, TextView netamount, TextView tvfee1, TextView tvfee2, TextView tvfee3, TextView tvfee4, TextView tvgross, TextView tvtotfees)
        {

                    string txtshare = buyshare.Text;
                    string txtprice = buyhprice.Text;
      
                    // Same validity rules as Buytextchanged. Input that matches neither branch
                    // leaves every view unchanged, since no clearing branch exists here.
                    if (txtshare != "" && txtshare != "0" && txtshare != "."
                        && txtprice != "" && txtprice != "0" && txtprice != "." && txtprice != "0." && txtprice != "00")
                    {

                        double dshare = Convert.ToDouble(txtshare);
                        double dprice = Convert.ToDouble(txtprice);

                        double gross = dshare * dprice;
                        double fee1 = gross * bcommperc1;
                        double fee2 = gross * bcommperc2;
                        double f = 0;

                        if (bshares != 0)
                            f = dshare / bshares;
                        double lots = Math.Truncate(f);
                        double fee4;
                        fee4 = lots * bfees;
                        if (buycap != 0)
                        {
                            if (buycap < fee4)
                            {
                                fee4 = buycap;
                            }
                        }
                        // Same totals as the buy handler: the percentage fees, the capped lot fee
                        // and the fixed fee, added onto the gross.
                        double tf = fee1 + fee2 + fee4 + bcommamount;
                        double dnetamount = gross + tf;
                        double averageprice = dnetamount / dshare;

                        if (averageprice > 999)
                        {
                            aveprice.Text = averageprice.ToString("0,0.0000") + " / share";
                        }
                        else
                        {
                            aveprice.Text = averageprice.ToString("0.0000") + " / share";
                        }

                        if (dnetamount > 999)
                        {
                            netamount.Text = dnetamount.ToString("0,0.0000");
                        }
                        else
                        {
                            netamount.Text = dnetamount.ToString("0.0000");
                        }

                        if (fee1 > 999)
                        {
                            tvfee1.Text = fee1.ToString("0,0.0000");
                        }
                        else
                        {
                            tvfee1.Text = fee1.ToString("0.0000");
                        }

                        if (fee2 > 999)
                        {
                            tvfee2.Text = fee2.ToString("0,0.0000");
                        }
                        else
                        {
                            tvfee2.Text = fee2.ToString("0.0000");
                        }

                        if (bcommamount > 999)
                        {
                            tvfee3.Text = bcommamount.ToString("0,0.0000");
                        }
                        else
                        {
                            tvfee3.Text = bcommamount.ToString("0.0000");
                        }

                        if (fee4 > 999)
                        {
                            tvfee4.Text = fee4.ToString("0,0.0000");
                        }
                        else
                        {
                            tvfee4.Text = fee4.ToString("0.0000");
                        }

                        if (gross > 999)
                        {
                            tvgross.Text = gross.ToString("0,0.0000");
                        }
                        else
                        {
                            tvgross.Text = gross.ToString("0.0000");
                        }

                        if (tf > 999)
                        {
                            tvtotfees.Text = tf.ToString("0,0.0000");
                        }
                        else
                        {
                            tvtotfees.Text = tf.ToString("0.0000");
                        }
                    }
                    else if (txtshare != "" && txtshare != "0" && txtshare != "." && txtprice == "00")
                    {
                        // A price of "00" is the zero-cost case. As in Buytextchanged, totalamount
                        // is set to "0" only if it is blank.
                        aveprice.Text = "0";
                        netamount.Text = "0";
                        tvtotfees.Text = "0";
                        if (totalamount.Text == "")
                        {
                            totalamount.Text = "0";
                        }
                    }
                }
        /// <summary>
        /// Shows the paste button for a sell row only while its share field is empty and there is a
        /// shares-on-hand value other than blank or "00".
        /// </summary>
        private void Sellsharestextchanged(TextView sharesonhand, EditText sellshare, ImageButton sellpaste)
        {
            if (sellshare.Text == "" && sharesonhand.Text != "" && sharesonhand.Text != "00")
            {
                sellpaste.Visibility = ViewStates.Visible;
            }
            else
            {
                sellpaste.Visibility = ViewStates.Gone;
            }
        }
        /// <summary>
        /// Applies one rule to all five sell rows: a row's paste button is visible exactly when its
        /// share field is empty, whatever the shares on hand.
        /// </summary>
        private void btnsellpastevisible()
        {

            if (sellshares1.Text == "")
            {
                btnsellpaste1.Visibility = ViewStates.Visible;
            }
            else
            {
                btnsellpaste1.Visibility = ViewStates.Gone;
            }

            if (sellshares2.Text == "")
            {
                btnsellpaste2.Visibility = ViewStates.Visible;
            }
            else
            {
                btnsellpaste2.Visibility = ViewStates.Gone;
            }

            if (sellshares3.Text == "")
            {
                btnsellpaste3.Visibility = ViewStates.Visible;
            }
            else
            {
                btnsellpaste3.Visibility = ViewStates.Gone;
            }

            if (sellshares4.Text == "")
            {
                btnsellpaste4.Visibility = ViewStates.Visible;
            }
            else
            {
                btnsellpaste4.Visibility = ViewStates.Gone;
            }

            if (sellshares5.Text == "")
            {
                btnsellpaste5.Visibility = ViewStates.Visible;
            }
            else
            {
                btnsellpaste5.Visibility = ViewStates.Gone;
            }

        }
        /// <summary>
        /// Hides all five sell-row paste buttons at once, whatever their share fields hold.
        /// </summary>
        private void btnsellpastegone()
        {
                btnsellpaste1.Visibility = ViewStates.Gone;
                btnsellpaste2.Visibility = ViewStates.Gone;
                btnsellpaste3.Visibility = ViewStates.Gone;
                btnsellpaste4.Visibility = ViewStates.Gone;
                btnsellpaste5.Visibility = ViewStates.Gone;
        }
        /// <summary>
        /// Computes a sell row: gross, itemised sell fees, net proceeds, average per share and gain
        /// or loss against the buy average. When the row has no buy average of its own, it takes
        /// totalaverageprice. The row label is set to "Gain" or "Loss" with matching colours.
        /// </summary>
        private void Selltextchanged(EditText sellshare, EditText sellprice, TextView aveprice, TextView netamount, TextView tvfee1, TextView tvfee2, TextView tvfee3, TextView tvfee4, TextView tvgross, TextView tvtotfees, TextView sellgain, TextView sellgainperc, TextView totalaverageprice, TextView sellbuyave,  TextView gainlosssulat, TextView sellcur)
        {
            

                try
                {
                    string txtshare = sellshare.Text;
                    string txtprice = sellprice.Text;
                    string txtbuyave = sellbuyave.Text;
                    // The row's own buy average wins. The overall average is the fallback only
                    // when the row's field is blank.
                    if (sellbuyave.Text == "")
                    {
                        txtbuyave = totalaverageprice.Text;
                    }
                    if (txtshare != "" && txtshare != "0" && txtshare != "."
                        && txtprice != "" && txtprice != "0" && txtprice != "." && txtprice != "0."
                        && txtbuyave != "" && txtbuyave != "0" && txtbuyave != ".")

                    {
                        // Parsing uses the current culture, so decimal and group separators follow
                        // the device locale.
                        double dshare = Convert.ToDouble(txtshare, CultureInfo.CurrentCulture);
                        double dprice = Convert.ToDouble(txtprice, CultureInfo.CurrentCulture);
                        double dbuyprice = Convert.ToDouble(txtbuyave, CultureInfo.CurrentCulture);
                        // The chosen buy average is written into the row, so later calls and
                        // SellManualFeetextchanged reuse it rather than the overall average.
                        sellbuyave.Text = txtbuyave;

                        double gross = dshare * dprice;
                        double fee1 = gross * scommperc1;
                        double fee2 = gross * scommperc2;
                        double f = 0;
                        
                        if (sshares != 0)
                            f = dshare / sshares;
                        double lots = Math.Truncate(f);
                        double fee4;
                        fee4 = lots * sfees;
                        if (sellcap != 0)
                        {
                            if (sellcap < fee4)
                            {
                                fee4 = sellcap;
                            }
                        }

                        double tf = fee1 + fee2 + fee4 + scommamount;
                        // Selling subtracts the fees from the gross: 1000 shares at 12 with fees
                        // of 50 give net proceeds of 11950.
                        double dnetamount = gross - tf;
                        // The average is net proceeds per share: 11950 / 1000 = 11.9500.
                        double averageprice = dnetamount / dshare;


                        if (averageprice > 999)
                        {
                            aveprice.Text = averageprice.ToString("0,0.0000") + " / share";
                        }
                        else
                        {
                            aveprice.Text = averageprice.ToString("0.0000") + " / share";
                        }

                        if (dnetamount > 999)
                        {
                            netamount.Text = dnetamount.ToString("0,0.0000");
                        }
                        else
                        {
                            netamount.Text = dnetamount.ToString("0.0000");
                        }

                        if (fee1 > 999)
                        {
                            tvfee1.Text = fee1.ToString("0,0.0000");
                        }
                        else
                        {
                            tvfee1.Text = fee1.ToString("0.0000");
                        }

                        if (fee2 > 999)
                        {
                            tvfee2.Text = fee2.ToString("0,0.0000");
                        }
                        else
                        {
                            tvfee2.Text = fee2.ToString("0.0000");
                        }

                        if (scommamount > 999)
                        {
                            tvfee3.Text = scommamount.ToString("0,0.0000");
                        }
                        else
                        {
                            tvfee3.Text = scommamount.ToString("0.0000");
                        }

                        if (fee4 > 999)
                        {
                            tvfee4.Text = fee4.ToString("0,0.0000");
                        }
                        else
                        {
                            tvfee4.Text = fee4.ToString("0.0000");
                        }

                        if (gross > 999)
                        {
                            tvgross.Text = gross.ToString("0,0.0000");
                        }
                        else
                        {
                            tvgross.Text = gross.ToString("0.0000");
                        }

                        if (tf > 999)
                        {
                            tvtotfees.Text = tf.ToString("0,0.0000");
                        }
                        else
                        {
                            tvtotfees.Text = tf.ToString("0.0000");
                        }

                        // Cost basis is the buy average times the shares sold: 10 * 1000 = 10000.
                        double totalsaleprice = dbuyprice * dshare;
                        double gainloss = dnetamount - totalsaleprice;
                        // The gain is taken on the cost basis: 11950 - 10000 = 1950, or 19.50%.
                        double gainlossperc = (gainloss / totalsaleprice) * 100;
                        sellgainperc.Text = gainlossperc.ToString("0.00") + "%";

                        // Only a negative result counts as a loss. Zero is labelled "Gain" in
                        // green.
                        if (gainloss < 0)
                        {
                            sellgain.SetTextColor(Android.Graphics.Color.Red);
                            sellgainperc.SetTextColor(Android.Graphics.Color.Red);
                            sellcur.SetTextColor(Android.Graphics.Color.Red);
                            gainlosssulat.Text = "Loss";
                            if (gainloss < -999)
                            {
                                sellgain.Text = gainloss.ToString("0,0.0000");
                            }
                            else
                            {
                                sellgain.Text = gainloss.ToString("0.0000");
                            }
                        }
                        else
                        {
                            sellgain.SetTextColor(Android.Graphics.Color.ForestGreen);
                            sellgainperc.SetTextColor(Android.Graphics.Color.ForestGreen);
                            sellcur.SetTextColor(Android.Graphics.Color.ForestGreen);
                            gainlosssulat.Text = "Gain";
                            if (gainloss > 999)
                            {
                                sellgain.Text = gainloss.ToString("0,0.0000");
                            }
                            else
                            {
                                sellgain.Text = gainloss.ToString("0.0000");
                            }
                        }
                    }
                    else if (txtshare != "" && txtshare != "0" && txtshare != "."
                        && txtprice != "" && txtprice != "0" && txtprice != "." && txtprice != "0."
                        && txtbuyave == "0")
                    {
                        // A buy average of exactly "0" still yields proceeds and fees. This branch
                        // writes no gain, percentage or label, so those views keep whatever they
                        // last showed.
                        double dshare = Convert.ToDouble(txtshare, CultureInfo.CurrentCulture);
                        double dprice = Convert.ToDouble(txtprice, CultureInfo.CurrentCulture);
                        sellbuyave.Text = txtbuyave;

                        double gross = dshare * dprice;
                        double fee1 = gross * scommperc1;
                        double fee2 = gross * scommperc2;
                        double f = 0;
                   
                        if (sshares != 0)
                            f = dshare / sshares;
                        double lots = Math.Truncate(f);
                        double fee4;
                        fee4 = lots * sfees;
                        if (sellcap != 0)
                        {
                            if (sellcap < fee4)
                            {
                                fee4 = sellcap;
                            }
                        }

                        double tf = fee1 + fee2 + fee4 + scommamount;
                        double dnetamount = gross - tf;
                        double averageprice = dnetamount / dshare;


                        if (averageprice > 999)
                        {
                            aveprice.Text = averageprice.ToString("0,0.0000") + " / share";
                        }
                        else
                        {
                            aveprice.Text = averageprice.ToString("0.0000") + " / share";
                        }

                        if (dnetamount > 999)
                        {
                            netamount.Text = dnetamount.ToString("0,0.0000");
                        }
                        else
                        {
                            netamount.Text = dnetamount.ToString("0.0000");
                        }

                        if (fee1 > 999)
                        {
                            tvfee1.Text = fee1.ToString("0,0.0000");
                        }
                        else
                        {
                            tvfee1.Text = fee1.ToString("0.0000");
                        }

                        if (fee2 > 999)
                        {
                            tvfee2.Text = fee2.ToString("0,0.0000");
                        }
                        else
                        {
                            tvfee2.Text = fee2.ToString("0.0000");
                        }

                        if (scommamount > 999)
                        {
                            tvfee3.Text = scommamount.ToString("0,0.0000");
                        }
                        else
                        {
                            tvfee3.Text = scommamount.ToString("0.0000");
                        }

                        if (fee4 > 999)
                        {
                            tvfee4.Text = fee4.ToString("0,0.0000");
                        }
                        else
                        {
                            tvfee4.Text = fee4.ToString("0.0000");
                        }

                        if (gross > 999)
                        {
                            tvgross.Text = gross.ToString("0,0.0000");
                        }
                        else
                        {
                            tvgross.Text = gross.ToString("0.0000");
                        }

                        if (tf > 999)
                        {
                            tvtotfees.Text = tf.ToString("0,0.0000");
                        }
                        else
                        {
                            tvtotfees.Text = tf.ToString("0.0000");
                        }

                    }
                    else
                    {
                        // Incomplete input clears the row, including the stored buy average. The
                        // next valid call therefore falls back to totalaverageprice again.
                        sellbuyave.Text = "";
                        sellgainperc.Text = "";
                        sellgain.Text = "";
                        aveprice.Text = "";
                        netamount.Text = "";
                        tvfee1.Text = "";
                        tvfee2.Text = "";
                        tvfee3.Text = "";
                        tvfee4.Text = "";
                        tvgross.Text = "";
                        tvtotfees.Text = "";
                    }
             
                }
                catch (FormatException e)
                {
                    // capture more information about \
                    // exceptions derived from FormatException
                    System.Console.Write("Exception Thrown: ");
                    System.Console.Write("{0}: {1}", e.GetType(), e.Message);
                    Toast.MakeText(this, e.Message, ToastLength.Short).Show();

                    // A second toast with a fixed marker follows the error message. It tells this
                    // handler's failures apart from those of SellManualFeetextchanged.
                    Toast.MakeText(this, "1", ToastLength.Short).Show();
                }
        }
        /// <summary>
        /// Replaces the computed sell fees with one manually typed fee. The net proceeds become
        /// gross minus that fee, and the gain or loss is recomputed from the buy average. It is
        /// gated on netamount holding text, so it acts only once a sell figure is already shown.
        /// </summary>
        private void SellManualFeetextchanged(EditText sellmfee, EditText sellshare, EditText sellprice, TextView aveprice, TextView netamount, TextView tvfee1, TextView tvfee2, TextView tvfee3, TextView tvfee4, TextView tvtotfees, TextView sellgain, TextView sellgainperc, TextView totalaverageprice, TextView sellbuyave, TextView gainlosssulat, TextView sellcur)
        {
            string txtshare = sellshare.Text;
            string txtprice = sellprice.Text;
            string txtbuyave = sellbuyave.Text;
            // The net amount view's current text is the gate for both branches below. When it is
            // blank, nothing is recalculated.
            string txtnet = netamount.Text;
            // Same fallback as Selltextchanged: the row's own buy average, or the overall average
            // when the row's field is blank.
            if (sellbuyave.Text == "")
            {
                txtbuyave = totalaverageprice.Text;
            }

            try {
                // A zero buy average gives proceeds but no gain figure. The gain views are cleared
                // and the label is reset to "Gain/Loss".
                if (txtbuyave == "0")
                    {
                        if (txtnet != "")
                        {
                            // The itemised fees are shown as zero because the manual fee replaces
                            // them.
                            tvfee1.Text = "0.0000";
                            tvfee2.Text = "0.0000";
                            tvfee3.Text = "0.0000";
                            tvfee4.Text = "0.0000";
                            double dshare = Convert.ToDouble(txtshare, CultureInfo.CurrentCulture);
                            double dprice = Convert.ToDouble(txtprice, CultureInfo.CurrentCulture);
                            sellbuyave.Text = txtbuyave;
                            double gross = dshare * dprice;
                            string txtf = sellmfee.Text;
                            double sellfee = Convert.ToDouble(txtf);
                            // With a gross of 12000 and a manual fee of 40, net proceeds are 11960
                            // and the average is 11.9600 per share.
                            double dnetamount = gross - sellfee;
                            double averageprice = dnetamount / dshare;

                            if (averageprice > 999)
                            {
                                aveprice.Text = averageprice.ToString("0,0.0000") + " / share";
                            }
                            else
                            {
                                aveprice.Text = averageprice.ToString("0.0000") + " / share";
                            }

                            if (dnetamount > 999)
                            {
                                netamount.Text = dnetamount.ToString("0,0.0000");
                            }
                            else
                            {
                                netamount.Text = dnetamount.ToString("0.0000");
                            }

                            if (sellfee > 999)
                            {
                                tvtotfees.Text = sellfee.ToString("0,0.0000");
                            }
                            else
                            {
                                tvtotfees.Text = sellfee.ToString("0.0000");
                            }
                        // The gain and percentage are cleared, not computed, because there is no
                        // cost to compare against.
                        sellgain.Text = "";
                        sellgainperc.Text = "";
                        gainlosssulat.Text = "Gain/Loss";
                    }
                    
                    }
                    else if (txtnet != "")
                    {
                        // The normal manual-fee path. Itemised fees are zeroed and every input is
                        // parsed unguarded, so bad text ends in the catch below.
                        tvfee1.Text = "0.0000";
                        tvfee2.Text = "0.0000";
                        tvfee3.Text = "0.0000";
                        tvfee4.Text = "0.0000";
                        double dshare = Convert.ToDouble(txtshare, CultureInfo.CurrentCulture);
                        double dprice = Convert.ToDouble(txtprice, CultureInfo.CurrentCulture);
                        // A blank or non-numeric buy average throws FormatException here, after
                        // the fee views were already set to zero.
                        double dbuyprice = Convert.ToDouble(txtbuyave, CultureInfo.CurrentCulture);
                        sellbuyave.Text = txtbuyave;
                        double gross = dshare * dprice;
                        string txtf = sellmfee.Text;
                        double sellfee = Convert.ToDouble(txtf);
                        double dnetamount = gross - sellfee;
                        double averageprice = dnetamount / dshare;


                        if (averageprice > 999)
                        {
                            aveprice.Text = averageprice.ToString("0,0.0000") + " / share";
                        }
                        else
                        {
                            aveprice.Text = averageprice.ToString("0.0000") + " / share";
                        }

                        if (dnetamount > 999)
                        {
                            netamount.Text = dnetamount.ToString("0,0.0000");
                        }
                        else
                        {
                            netamount.Text = dnetamount.ToString("0.0000");
                        }

                        if (sellfee > 999)
                        {
                            tvtotfees.Text = sellfee.ToString("0,0.0000");
                        }
                        else
                        {
                            tvtotfees.Text = sellfee.ToString("0.0000");
                        }

                        // Same gain math as Selltextchanged but with the manual fee: 11960 - 10 *
                        // 1000 = 1960, or 19.60%.
                        double totalsaleprice = dbuyprice * dshare;
                        double gainloss = dnetamount - totalsaleprice;
                        double gainlossperc = (gainloss / totalsaleprice) * 100;
                        sellgainperc.Text = gainlossperc.ToString("0.00") + "%";

                        if (gainloss < 0)
                        {
                            sellgain.SetTextColor(Android.Graphics.Color.Red);
                            sellgainperc.SetTextColor(Android.Graphics.Color.Red);
                            sellcur.SetTextColor(Android.Graphics.Color.Red);
                            gainlosssulat.Text = "Loss";
                            if (gainloss < -999)
                            {
                                sellgain.Text = gainloss.ToString("0,0.0000");
                            }
                            else
                            {
                                sellgain.Text = gainloss.ToString("0.0000");
                            }
                        }
                        else
                        {
                            sellgain.SetTextColor(Android.Graphics.Color.ForestGreen);
                            sellgainperc.SetTextColor(Android.Graphics.Color.ForestGreen);
                            sellcur.SetTextColor(Android.Graphics.Color.ForestGreen);
                            gainlosssulat.Text = "Gain";
                            if (gainloss > 999)
                            {
                                sellgain.Text = gainloss.ToString("0,0.0000");
                            }
                            else
                            {
                                sellgain.Text = gainloss.ToString("0.0000");
                            }
                        }
                    }

            }
            catch (FormatException e)
            {
                // capture more information about \
                // exceptions derived from FormatException
                System.Console.Write("Exception Thrown: ");
                System.Console.Write("{0}: {1}", e.GetType(), e.Message);
                Toast.MakeText(this, e.Message, ToastLength.Short).Show();
                // The fixed marker toast distinguishes failures here from those in
                // Selltextchanged.
                Toast.MakeText(this, "2", ToastLength.Short).Show();
            }
        }
        #endregion
    }
}
