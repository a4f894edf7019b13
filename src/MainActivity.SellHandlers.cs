/*
 * Event handlers for rows of buy and sell entry fields. On focus changes, price and share texts
 * are reformatted: digit grouping is shown while a field is unfocused, and a plain number is shown
 * while it is being edited. Editing a sell row's price or shares moves that row's manual fee text
 * into a per-row stash (smf1–smf5), blanks the fee field and recomputes the row through
 * Selltextchanged. When the price or share field loses focus, the stash is written back into the
 * fee field and then emptied; buy rows 5–8 do the same with bmf5–bmf8. Fee handlers either
 * recompute the row with the fee or copy the price into a companion view, then refresh the running
 * totals in a fixed order that ends with GetGain.
 */
using Android.App;
using Android.OS;
using AndroidX.AppCompat.App;
using Android.Widget;
using Android.Graphics;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Text;
using System.Linq;
using System;
using Android.Net;
using Xamarin.Essentials;
using AndroidX.CardView.Widget;
using Android;
using Android.Views.Animations;

namespace Miratix
{
    public partial class MainActivity : AppCompatActivity, View.IOnTouchListener
    {
        
        /// <summary>
        /// Handles both focus gain and focus loss of buy price field 5. On loss it zero-prefixes
        /// and groups the text and puts back the fee held in bmf5. On gain it strips the grouping
        /// so the user edits a plain number.
        /// </summary>
        private void Buyprice5_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            bool l = e.HasFocus;
            // s1 is read once before any rewrite, so later checks in this branch test the text as
            // typed, not the zero-prefixed form. For ".5", the screen shows "0.5" while d4 is
            // parsed from ".5" as 0.5.
            string s1 = buyprice5.Text;
            if (l == false)
            {
                if (s1.StartsWith("."))
                {
                    // Prefixing "0" turns a bare-decimal entry such as ".25" into "0.25".
                    buyprice5.Text = String.Concat("0", s1);
                }
                    
                // The values "", ".", "0" and "00" are skipped because there is nothing to group,
                // and a lone "." would not parse as a number.
                if (s1 != "." && s1 != "" && s1 != "0" && s1 != "00")
                {
                    
                        
                    double d4 = Convert.ToDouble(s1);
                    // Grouping is applied only above 999, so smaller prices keep their exact typed
                    // text. With "0,0.####", 12345.678 becomes "12,345.678" using the current
                    // culture's separators. At most four decimals survive, so 1000.123456 shows as
                    // "1,000.1235".
                    if (d4 > 999)
                    {
                        buyprice5.Text = d4.ToString("0,0.####");
                    }
                    
                }
                // The fee stashed in bmf5 is written back regardless of what the price holds, and
                // the stash is emptied so a later focus loss cannot write the same fee again. If
                // bmf5 is "", this blanks the fee field.
                buymanualfee5.Text = bmf5;
                bmf5 = "";
            }
            else
            {
                if (s1 != "" && s1 != "0" && s1 != "00")
                {
                    double d3 = Convert.ToDouble(s1);
                    buyprice5.Text = d3.ToString();

                }
            }
        }
        /// <summary>
        /// Same focus behaviour as Buyprice5_FocusChange, for buy price field 6, restoring its fee
        /// from bmf6.
        /// </summary>
        private void Buyprice6_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            bool l = e.HasFocus;
            string s1 = buyprice6.Text;
            if (l == false)
            {
                if (s1.StartsWith("."))
                {
                    buyprice6.Text = String.Concat("0", s1);
                }

                if (s1 != "." && s1 != "" && s1 != "0" && s1 != "00")
                {
                    
                        
                    double d4 = Convert.ToDouble(s1);
                    if (d4 > 999)
                    {
                        buyprice6.Text = d4.ToString("0,0.####");
                    }
                    
                }
                // Writing the stash back into buymanualfee6 and then resetting bmf6 to "" must
                // stay in this order, or the restored fee would be lost.
                buymanualfee6.Text = bmf6;
                bmf6 = "";
            }
            else
            {
                if (s1 != "" && s1 != "0" && s1 != "00")
                {
                    double d3 = Convert.ToDouble(s1);
                    buyprice6.Text = d3.ToString();

                }
            }
        }
        /// <summary>
        /// Same focus behaviour as Buyprice5_FocusChange, for buy price field 7, restoring its fee
        /// from bmf7.
        /// </summary>
        private void Buyprice7_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            bool l = e.HasFocus;
            string s1 = buyprice7.Text;
            if (l == false)
            {
                if (s1.StartsWith("."))
                {
                    buyprice7.Text = String.Concat("0", s1);
                }

                if (s1 != "." && s1 != "" && s1 != "0" && s1 != "00")
                {
                    
                        
                    double d4 = Convert.ToDouble(s1);
                    if (d4 > 999)
                    {
                        buyprice7.Text = d4.ToString("0,0.####");
                    }
                    
                }
                buymanualfee7.Text = bmf7;
                bmf7 = "";
            }
            else
            {
                if (s1 != "" && s1 != "0" && s1 != "00")
                {
                    double d3 = Convert.ToDouble(s1);
                    buyprice7.Text = d3.ToString();

                }
            }
        }
        /// <summary>
        /// Same focus behaviour as Buyprice5_FocusChange, for buy price field 8, restoring its fee
        /// from bmf8.
        /// </summary>
        private void Buyprice8_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            bool l = e.HasFocus;
            string s1 = buyprice8.Text;
            if (l == false)
            {
                if (s1.StartsWith("."))
                {
                    buyprice8.Text = String.Concat("0", s1);
                }

                if (s1 != "." && s1 != "" && s1 != "0" && s1 != "00")
                {
                    
                        
                    double d4 = Convert.ToDouble(s1);
                    if (d4 > 999)
                    {
                        buyprice8.Text = d4.ToString("0,0.####");
                    }
                    
                }
                buymanualfee8.Text = bmf8;
                bmf8 = "";
            }
            else
            {
                if (s1 != "" && s1 != "0" && s1 != "00")
                {
                    double d3 = Convert.ToDouble(s1);
                    buyprice8.Text = d3.ToString();

                }
            }
        }
      
        
        /// <summary>
        /// Recomputes sell row 1 whenever its manual fee text changes. This includes the
        /// programmatic writes made when the price and share handlers stash the fee or restore it
        /// on focus loss.
        /// </summary>
        private void Sellmanualfee1_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // A usable fee runs the full row calculation with the fee included. An empty field
                // or a lone "." takes the other branch, so a half-typed "." is never handed to the
                // fee calculation.
                if (sellmanualfee1.Text != "" && sellmanualfee1.Text != ".")
                {
                    // Row 1's views are passed positionally. The order must match
                    // SellManualFeetextchanged's parameter list, or results land silently in the
                    // wrong views.
                    SellManualFeetextchanged(sellmanualfee1, sellshares1, sellprice1, sellaveprice1, sellnetamount1, tvsellcomm1, tvsellvat1, tvsellpse1, tvsellsccp1, tvselltotfees1, sellgain1, sellgainperc1, totalaverageprice, sellbuyave1, gainlosssulat1, sellcur1);
                    // Totals are refreshed in a fixed order: share totals, sell amount, sell
                    // average, then gain. GetTotalSellAverage receives the totalsellamount view
                    // that GetTotalSellAmount has just been given, and GetGain compares
                    // totalamount with totalsellamount.
                    GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);   
                    GetTotalSellAmount(totalsellamount);
                    GetTotalSellAverage(totalaveragesellprice, totalsharesbought, totalsharesonhand, totalsellamount);
                    GetGain(totalamount, totalsellamount);
                }
                else
                {
                    // With no fee, the sell price text is mirrored into sellhprice1 and the same
                    // four totals are still refreshed, so clearing the fee also updates the
                    // summary views.
                    sellhprice1.Text = sellprice1.Text;
                    GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
                    GetTotalSellAmount(totalsellamount);
                    GetTotalSellAverage(totalaveragesellprice, totalsharesbought, totalsharesonhand, totalsellamount);
                    GetGain(totalamount,totalsellamount);
                }

            }
            catch (FormatException ex)
            {
                // Only FormatException is caught: a malformed number in the recalculation is
                // written to the console and shown briefly as a toast. Other exception types are
                // not caught here.
                Console.Write("Exception Thrown: ");
                Console.Write("{0}: {1}", ex.GetType(), ex.Message);
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }
        }
        /// <summary>
        /// Same fee handling as Sellmanualfee1_TextChanged, wired to sell row 2's views and
        /// companion view sellhprice2.
        /// </summary>
        private void Sellmanualfee2_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (sellmanualfee2.Text != "" && sellmanualfee2.Text != ".")
                {
                    SellManualFeetextchanged(sellmanualfee2, sellshares2, sellprice2, sellaveprice2, sellnetamount2, tvsellcomm2, tvsellvat2, tvsellpse2, tvsellsccp2, tvselltotfees2, sellgain2, sellgainperc2, totalaverageprice, sellbuyave2, gainlosssulat2, sellcur2);
                    GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
                    GetTotalSellAmount(totalsellamount);
                    GetTotalSellAverage(totalaveragesellprice, totalsharesbought, totalsharesonhand, totalsellamount);
                    GetGain(totalamount, totalsellamount);
                }
                else {
                    sellhprice2.Text = sellprice2.Text;
                    GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
                    GetTotalSellAmount(totalsellamount);
                    GetTotalSellAverage(totalaveragesellprice, totalsharesbought, totalsharesonhand, totalsellamount);
                    GetGain(totalamount, totalsellamount);
                }
            }
            catch (FormatException ex)
            {
                Console.Write("Exception Thrown: ");
                Console.Write("{0}: {1}", ex.GetType(), ex.Message);
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Same fee handling as Sellmanualfee1_TextChanged, wired to sell row 3's views and
        /// companion view sellhprice3.
        /// </summary>
        private void Sellmanualfee3_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (sellmanualfee3.Text != "" && sellmanualfee3.Text != ".")
                {
                    SellManualFeetextchanged(sellmanualfee3, sellshares3, sellprice3, sellaveprice3, sellnetamount3, tvsellcomm3, tvsellvat3, tvsellpse3, tvsellsccp3, tvselltotfees3, sellgain3, sellgainperc3, totalaverageprice, sellbuyave3, gainlosssulat3, sellcur3);
                    GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
                    GetTotalSellAmount(totalsellamount);
                    GetTotalSellAverage(totalaveragesellprice, totalsharesbought, totalsharesonhand, totalsellamount);
                    GetGain(totalamount, totalsellamount);
                }
                else
                {
                    sellhprice3.Text = sellprice3.Text;
                    GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
                    GetTotalSellAmount(totalsellamount);
                    GetTotalSellAverage(totalaveragesellprice, totalsharesbought, totalsharesonhand, totalsellamount);
                    GetGain(totalamount, totalsellamount);
                }
            }
            catch (FormatException ex)
            {
                Console.Write("Exception Thrown: ");
                Console.Write("{0}: {1}", ex.GetType(), ex.Message);
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Same fee handling as Sellmanualfee1_TextChanged, wired to sell row 4's views and
        /// companion view sellhprice4.
        /// </summary>
        private void Sellmanualfee4_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (sellmanualfee4.Text != "" && sellmanualfee4.Text != ".")
                {
                    SellManualFeetextchanged(sellmanualfee4, sellshares4, sellprice4, sellaveprice4, sellnetamount4, tvsellcomm4, tvsellvat4, tvsellpse4, tvsellsccp4, tvselltotfees4, sellgain4, sellgainperc4, totalaverageprice, sellbuyave4, gainlosssulat4, sellcur4);
                    GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
                    GetTotalSellAmount(totalsellamount);
                    GetTotalSellAverage(totalaveragesellprice, totalsharesbought, totalsharesonhand, totalsellamount);
                    GetGain(totalamount, totalsellamount);
                }
                else
                {
                    sellhprice4.Text = sellprice4.Text;
                    GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
                    GetTotalSellAmount(totalsellamount);
                    GetTotalSellAverage(totalaveragesellprice, totalsharesbought, totalsharesonhand, totalsellamount);
                    GetGain(totalamount, totalsellamount);
                }
            }
            catch (FormatException ex)
            {
                Console.Write("Exception Thrown: ");
                Console.Write("{0}: {1}", ex.GetType(), ex.Message);
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Same fee handling as Sellmanualfee1_TextChanged, wired to sell row 5's views and
        /// companion view sellhprice5.
        /// </summary>
        private void Sellmanualfee5_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (sellmanualfee5.Text != "" && sellmanualfee5.Text != ".")
                {
                    SellManualFeetextchanged(sellmanualfee5, sellshares5, sellprice5, sellaveprice5, sellnetamount5, tvsellcomm5, tvsellvat5, tvsellpse5, tvsellsccp5, tvselltotfees5, sellgain5, sellgainperc5, totalaverageprice, sellbuyave5, gainlosssulat5, sellcur5);
                    GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
                    GetTotalSellAmount(totalsellamount);
                    GetTotalSellAverage(totalaveragesellprice, totalsharesbought, totalsharesonhand, totalsellamount);
                    GetGain(totalamount, totalsellamount);
                }
                else
                {
                    sellhprice5.Text = sellprice5.Text;
                    GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
                    GetTotalSellAmount(totalsellamount);
                    GetTotalSellAverage(totalaveragesellprice, totalsharesbought, totalsharesonhand, totalsellamount);
                    GetGain(totalamount, totalsellamount);
                }
            }
            catch (FormatException ex)
            {
                Console.Write("Exception Thrown: ");
                Console.Write("{0}: {1}", ex.GetType(), ex.Message);
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Sell-side copy of the buy price focus logic for sell price 1: grouped display when
        /// unfocused, plain number while editing, and the fee stashed in smf1 put back on focus
        /// loss.
        /// </summary>
        private void Sellprice1_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            bool f = e.HasFocus;
            string s = sellprice1.Text;
            if (f == false)
            {
                if (s.StartsWith("."))
                {
                    // As on the buy side, s still holds the unprefixed text, so the following
                    // checks and parse use ".5" rather than "0.5"; both parse to the same value.
                    sellprice1.Text = String.Concat("0", s);
                }
                if (s != "." && s != "" && s != "0" && s != "00")
                {
                    double d1 = Convert.ToDouble(s);
                    if (d1 > 999)
                    {
                        sellprice1.Text = d1.ToString("0,0.####");
                    }
                    
                }
                // Pairs with Sellprice1_TextChanged, which moved the fee into smf1 and blanked the
                // field. Writing it back raises the fee field's change event, so with
                // Sellmanualfee1_TextChanged attached the row is recomputed with the fee once
                // editing ends rather than on every keystroke. smf1 is then emptied so the fee is
                // not restored twice.
                sellmanualfee1.Text = smf1;
                smf1 = "";
            }
            else
            {
                // Grouping is removed when focus returns: "2,500" becomes "2500".
                if (s != "" && s != "0" && s != "00")
                {
                    double d2 = Convert.ToDouble(s);
                    sellprice1.Text = d2.ToString();
                }
            }
        }
        /// <summary>
        /// Same focus behaviour as Sellprice1_FocusChange, for sell price 2, restoring the fee held
        /// in smf2.
        /// </summary>
        private void Sellprice2_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            bool f = e.HasFocus;
            string s = sellprice2.Text;
            if (f == false)
            {
                if (s.StartsWith("."))
                {
                    sellprice2.Text = String.Concat("0", s);
                }
                if (s != "." && s != "" && s != "0" && s != "00")
                {
                    double d1 = Convert.ToDouble(s);
                    if (d1 > 999)
                    {
                        sellprice2.Text = d1.ToString("0,0.####");
                    }
                    
                }
                sellmanualfee2.Text = smf2;
                smf2 = "";
            }
            else
            {
                if (s != "" && s != "0" && s != "00")
                {
                    double d2 = Convert.ToDouble(s);
                    sellprice2.Text = d2.ToString();
                }
            }
        }

        /// <summary>
        /// Same focus behaviour as Sellprice1_FocusChange, for sell price 3, restoring the fee held
        /// in smf3.
        /// </summary>
        private void Sellprice3_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            bool f = e.HasFocus;
            string s = sellprice3.Text;
            if (f == false)
            {
                if (s.StartsWith("."))
                {
                    sellprice3.Text = String.Concat("0", s);
                }
                if (s != "." && s != "" && s != "0" && s != "00")
                {

                    double d1 = Convert.ToDouble(s);
                    if (d1 > 999)
                    {
                        sellprice3.Text = d1.ToString("0,0.####");
                    }
                   
                }
                sellmanualfee3.Text = smf3;
                smf3 = "";
            }
            else
            {
                if (s != "" && s != "0" && s != "00")
                {
                    double d2 = Convert.ToDouble(s);
                    sellprice3.Text = d2.ToString();
                }
            }
        }
        /// <summary>
        /// Same focus behaviour as Sellprice1_FocusChange, for sell price 4, restoring the fee held
        /// in smf4.
        /// </summary>
        private void Sellprice4_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            bool f = e.HasFocus;
            string s = sellprice4.Text;
            if (f == false)
            {
                if (s.StartsWith("."))
                {
                    sellprice4.Text = String.Concat("0", s);
                }
                if (s != "." && s != "" && s != "0" && s != "00")
                {
                    double d1 = Convert.ToDouble(s);
                    if (d1 > 999)
                    {
                        sellprice4.Text = d1.ToString("0,0.####");
                    }
                    
                }
                sellmanualfee4.Text = smf4;
                smf4 = "";
            }
            else
            {
                if (s != "" && s != "0" && s != "00")
                {
                    double d2 = Convert.ToDouble(s);
                    sellprice4.Text = d2.ToString();
                }
            }
        }
        /// <summary>
        /// Same focus behaviour as Sellprice1_FocusChange, for sell price 5, restoring the fee held
        /// in smf5.
        /// </summary>
        private void Sellprice5_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            bool f = e.HasFocus;
            string s = sellprice5.Text;
            if (f == false)
            {
                if (s.StartsWith("."))
                {
                    sellprice5.Text = String.Concat("0", s);
                }
                if (s != "." && s != "" && s != "0" && s != "00")
                {
                    double d1 = Convert.ToDouble(s);
                    if (d1 > 999)
                    {
                        sellprice5.Text = d1.ToString("0,0.####");
                    }
                   
                }
                sellmanualfee5.Text = smf5;
                smf5 = "";
            }
            else
            {
                if (s != "" && s != "0" && s != "00")
                {
                    double d2 = Convert.ToDouble(s);
                    sellprice5.Text = d2.ToString();
                }
            }
        }

        /// <summary>
        /// Focus handling for the sell share count of row 1. It follows the price handlers, except
        /// that share counts are grouped without decimals and the fee is restored only inside the
        /// numeric branch.
        /// </summary>
        private void Sellshares1_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            bool f = e.HasFocus;
            string s = sellshares1.Text;
            if (f == false)
            {
                // Unlike the price handlers, the fee is restored only when the share text holds a
                // number. If the field is left as "", "0", "00" or ".", smf1 keeps its value and
                // the fee field stays blank until a sell price focus loss writes it back.
                if (s != "" && s != "0" && s != "00" && s != ".")
                {
                    
                    double d1 = Convert.ToDouble(s);
                    if (d1 > 999)
                    {
                        // The "0,0" format shows no decimals and rounds, so 1234.6 is displayed as
                        // "1,235" and 1500 as "1,500".
                        sellshares1.Text = d1.ToString("0,0");
                    }
                    sellmanualfee1.Text = smf1;
                    smf1 = "";
                }
                
            }
            else
            {
                
                // On focus gain the grouped count is parsed back for editing: "1,235" becomes
                // "1235".
                if (s != "" && s != "0" && s != "00" && s != ".")
                {
                    double d2 = Convert.ToDouble(s);
                    sellshares1.Text = d2.ToString();
                }
            }
        }
        /// <summary>
        /// Same focus behaviour as Sellshares1_FocusChange, for sell shares 2, with the fee stash
        /// smf2.
        /// </summary>
        private void Sellshares2_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            bool f = e.HasFocus;
            string s = sellshares2.Text;
            if (f == false)
            {
                if (s != "" && s != "0" && s != "00" && s != ".")
                {
                    double d1 = Convert.ToDouble(s);
                    if (d1 > 999)
                    {
                        sellshares2.Text = d1.ToString("0,0");
                    }
                    sellmanualfee2.Text = smf2;
                    smf2 = "";
                }
                
            }
                else
            {
                
                if (s != "" && s != "0" && s != "00" && s != ".")
                {
                    double d2 = Convert.ToDouble(s);
                    sellshares2.Text = d2.ToString();
                }
            }
        }

        /// <summary>
        /// Same focus behaviour as Sellshares1_FocusChange, for sell shares 3, with the fee stash
        /// smf3.
        /// </summary>
        private void Sellshares3_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            bool f = e.HasFocus;
            string s = sellshares3.Text;
            if (f == false)
            {
                if (s != "" && s != "0" && s != "00" && s != ".")
                {

                    double d1 = Convert.ToDouble(s);
                    if (d1 > 999)
                    {
                        sellshares3.Text = d1.ToString("0,0");
                    }
                    sellmanualfee3.Text = smf3;
                    smf3 = "";
                }
                
            }
            else
            {
                
                if (s != "" && s != "0" && s != "00" && s != ".")
                {
                    double d2 = Convert.ToDouble(s);
                    sellshares3.Text = d2.ToString();
                }
            }
        }
        /// <summary>
        /// Same focus behaviour as Sellshares1_FocusChange, for sell shares 4, with the fee stash
        /// smf4.
        /// </summary>
        private void Sellshares4_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            bool f = e.HasFocus;
            string s = sellshares4.Text;
            if (f == false)
            {
                if (s != "" && s != "0" && s != "00" && s != ".")
                {
                    double d1 = Convert.ToDouble(s);
                    if (d1 > 999)
                    {
                        sellshares4.Text = d1.ToString("0,0");
                    }
                    sellmanualfee4.Text = smf4;
                    smf4 = "";
                }
                
            }
            else
            {
                
                if (s != "" && s != "0" && s != "00" && s != ".")
                {
                    double d2 = Convert.ToDouble(s);
                    sellshares4.Text = d2.ToString();
                }
            }

        }
        /// <summary>
        /// Same focus behaviour as Sellshares1_FocusChange, for sell shares 5, with the fee stash
        /// smf5.
        /// </summary>
        private void Sellshares5_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            bool f = e.HasFocus;
            string s = sellshares5.Text;
            if (f == false)
            {
                if (s != "" && s != "0" && s != "00" && s != ".")
                {
                    double d1 = Convert.ToDouble(s);
                    if (d1 > 999)
                    {
                        sellshares5.Text = d1.ToString("0,0");
                    }
                    sellmanualfee5.Text = smf5;
                    smf5 = "";
                }
                
            }
            else
            {
                
                if (s != "" && s != "0" && s != "00" && s != ".")
                {
                    double d2 = Convert.ToDouble(s);
                    sellshares5.Text = d2.ToString();
                }
            }
        }

        /// <summary>
        /// Runs on every edit of sell price 1. A non-empty fee is first moved into smf1 and the fee
        /// field is cleared, so the recalculation that follows runs without the manual fee until
        /// the focus-loss handler puts it back.
        /// </summary>
        private void Sellprice1_TextChanged(object sender, TextChangedEventArgs e)
        {
            // This guard keeps the stash intact. Without it, the second keystroke would copy the
            // already blank field into smf1 and the saved fee would be lost.
            if (sellmanualfee1.Text != "")
            {
                smf1 = sellmanualfee1.Text;
                // Clearing the field raises its change event. With Sellmanualfee1_TextChanged
                // attached, that takes the empty-fee branch and refreshes the totals before this
                // row is recomputed below.
                sellmanualfee1.Text = "";
                
            }
            // Selltextchanged also receives tvsellgross1, which the manual-fee path does not take,
            // along with the totalaverageprice view that every sell row uses.
            Selltextchanged(sellshares1, sellprice1, sellaveprice1, sellnetamount1, tvsellcomm1, tvsellvat1, tvsellpse1, tvsellsccp1, tvsellgross1, tvselltotfees1, sellgain1, sellgainperc1, totalaverageprice, sellbuyave1, gainlosssulat1, sellcur1);
            // After a price edit only GetTotalSharesBoughtPriceZero runs here. Sell amount, sell
            // average and gain are refreshed when the fee field's handler runs.
            GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
        }
        /// <summary>
        /// Same stash-and-recompute sequence as Sellprice1_TextChanged, for sell row 2 and stash
        /// smf2.
        /// </summary>
        private void Sellprice2_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (sellmanualfee2.Text != "")
            {
                smf2 = sellmanualfee2.Text;
                sellmanualfee2.Text = "";
                
            }
            Selltextchanged(sellshares2, sellprice2, sellaveprice2, sellnetamount2, tvsellcomm2, tvsellvat2, tvsellpse2, tvsellsccp2, tvsellgross2, tvselltotfees2, sellgain2, sellgainperc2, totalaverageprice, sellbuyave2, gainlosssulat2, sellcur2);
            GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
        }
        /// <summary>
        /// Same stash-and-recompute sequence as Sellprice1_TextChanged, for sell row 3 and stash
        /// smf3.
        /// </summary>
        private void Sellprice3_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (sellmanualfee3.Text != "")
            {
                smf3 = sellmanualfee3.Text;
                sellmanualfee3.Text = "";
                
            }
            
            Selltextchanged(sellshares3, sellprice3, sellaveprice3, sellnetamount3, tvsellcomm3, tvsellvat3, tvsellpse3, tvsellsccp3, tvsellgross3, tvselltotfees3, sellgain3, sellgainperc3, totalaverageprice, sellbuyave3, gainlosssulat3, sellcur3);
            GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
        }
        /// <summary>
        /// Same stash-and-recompute sequence as Sellprice1_TextChanged, for sell row 4 and stash
        /// smf4.
        /// </summary>
        private void Sellprice4_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (sellmanualfee4.Text != "")
            {
                smf4 = sellmanualfee4.Text;
                sellmanualfee4.Text = "";
                
            }
            Selltextchanged(sellshares4, sellprice4, sellaveprice4, sellnetamount4, tvsellcomm4, tvsellvat4, tvsellpse4, tvsellsccp4, tvsellgross4, tvselltotfees4, sellgain4, sellgainperc4, totalaverageprice, sellbuyave4, gainlosssulat4, sellcur4);
            GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);

        }
        /// <summary>
        /// Same stash-and-recompute sequence as Sellprice1_TextChanged, for sell row 5 and stash
        /// smf5.
        /// </summary>
        private void Sellprice5_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (sellmanualfee5.Text != "")
            {
                smf5 = sellmanualfee5.Text;
                sellmanualfee5.Text = "";
                
            }
            Selltextchanged(sellshares5, sellprice5, sellaveprice5, sellnetamount5, tvsellcomm5, tvsellvat5, tvsellpse5, tvsellsccp5, tvsellgross5, tvselltotfees5, sellgain5, sellgainperc5, totalaverageprice, sellbuyave5, gainlosssulat5, sellcur5);
            GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);

        }
        /// <summary>
        /// Share edits on row 1 stash the fee exactly as price edits do. Sellsharestextchanged then
        /// runs with the on-hand total, the share field and paste button 1, before the row is
        /// recomputed.
        /// </summary>
        private void Sellshares1_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (sellmanualfee1.Text != "")
            {
                smf1 = sellmanualfee1.Text;
                    sellmanualfee1.Text = "";
                
            }
            // Sellsharestextchanged is called before Selltextchanged, so any change it makes to
            // the row's controls is in place before the row is recomputed.
            Sellsharestextchanged(totalsharesonhand, sellshares1, btnsellpaste1);
            Selltextchanged(sellshares1, sellprice1, sellaveprice1, sellnetamount1, tvsellcomm1, tvsellvat1, tvsellpse1, tvsellsccp1, tvsellgross1, tvselltotfees1, sellgain1, sellgainperc1, totalaverageprice, sellbuyave1, gainlosssulat1, sellcur1);
            // Share totals are refreshed only when a sell price is present, so typing shares
            // before a price leaves the totals untouched. Texts such as "00" or "0.0" still pass
            // this check.
            if (sellprice1.Text != "" && sellprice1.Text != "0")
            {
                GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
            }
        }

        /// <summary>
        /// Same as Sellshares1_TextChanged for row 2, using btnsellpaste2 and stash smf2.
        /// </summary>
        private void Sellshares2_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (sellmanualfee2.Text != "")
            {
                smf2 = sellmanualfee2.Text;
                sellmanualfee2.Text = "";
                
            }
            Sellsharestextchanged(totalsharesonhand, sellshares2, btnsellpaste2);
            Selltextchanged(sellshares2, sellprice2, sellaveprice2, sellnetamount2, tvsellcomm2, tvsellvat2, tvsellpse2, tvsellsccp2, tvsellgross2, tvselltotfees2, sellgain2, sellgainperc2, totalaverageprice, sellbuyave2, gainlosssulat2, sellcur2);
            if (sellprice2.Text != "" && sellprice2.Text != "0")
            {
                GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
            }

        }
        /// <summary>
        /// Same as Sellshares1_TextChanged for row 3, using btnsellpaste3 and stash smf3.
        /// </summary>
        private void Sellshares3_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (sellmanualfee3.Text != "")
            {
                smf3 = sellmanualfee3.Text;
                sellmanualfee3.Text = "";
                
            }
            Sellsharestextchanged(totalsharesonhand, sellshares3, btnsellpaste3);
            Selltextchanged(sellshares3, sellprice3, sellaveprice3, sellnetamount3, tvsellcomm3, tvsellvat3, tvsellpse3, tvsellsccp3, tvsellgross3, tvselltotfees3, sellgain3, sellgainperc3, totalaverageprice, sellbuyave3, gainlosssulat3, sellcur3);
            if (sellprice3.Text != "" && sellprice3.Text != "0")
            {
                GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
            }

        }
        /// <summary>
        /// Same as Sellshares1_TextChanged for row 4, using btnsellpaste4 and stash smf4.
        /// </summary>
        private void Sellshares4_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (sellmanualfee4.Text != "")
            {
                smf4 = sellmanualfee4.Text;
                sellmanualfee4.Text = "";
                
            }
            Sellsharestextchanged(totalsharesonhand, sellshares4, btnsellpaste4);
            Selltextchanged(sellshares4, sellprice4, sellaveprice4, sellnetamount4, tvsellcomm4, tvsellvat4, tvsellpse4, tvsellsccp4, tvsellgross4, tvselltotfees4, sellgain4, sellgainperc4, totalaverageprice, sellbuyave4, gainlosssulat4, sellcur4);
            if (sellprice4.Text != "" && sellprice4.Text != "0")
            {
                GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
            }

        }
        /// <summary>
        /// Same as Sellshares1_TextChanged for row 5, using btnsellpaste5 and stash smf5.
        /// </summary>
        private void Sellshares5_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (sellmanualfee5.Text != "")
            {
                smf5 = sellmanualfee5.Text;
                sellmanualfee5.Text = "";
                
            }
            Sellsharestextchanged(totalsharesonhand, sellshares5, btnsellpaste5);
            Selltextchanged(sellshares5, sellprice5, sellaveprice5, sellnetamount5, tvsellcomm5, tvsellvat5, tvsellpse5, tvsellsccp5, tvsellgross5, tvselltotfees5, sellgain5, sellgainperc5, totalaverageprice, sellbuyave5, gainlosssulat5, sellcur5);
            if (sellprice5.Text != "" && sellprice5.Text != "0")
            {
                GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
            }

        }

        

        /// <summary>
        /// Despite the click-handler name, this takes one row's price, shares, buy-average and fee
        /// views. It asks for confirmation and then re-triggers that row's recalculation, so one
        /// method can serve any sell row.
        /// </summary>
        private void Btnrefreshsell_Click(EditText sellprice, EditText sellshares, TextView sellbuyave, TextView manualfee)
        {

            // The dialog is built with the app's AlertDialogTheme style.
            AndroidX.AppCompat.App.AlertDialog.Builder alert = new AndroidX.AppCompat.App.AlertDialog.Builder(this, Resource.Style.AlertDialogTheme);

            alert.SetMessage("Reset Gain/Loss results based on the current Average Buy Price");
                alert.SetPositiveButton("Continue", (e, s) =>
                {
                    // The fee is captured first because re-setting price and shares raises their
                    // change events, and the price and share handlers in this class move a
                    // non-empty fee into the stash and blank the field.
                    string mf = manualfee.Text;
                    // The buy-average view is cleared before the row is re-triggered, so the
                    // handlers that run next see it empty.
                    sellbuyave.Text = "";
                    string s1 = sellprice.Text;
                    // Writing "" and then the saved text raises the price field's change events,
                    // so its handlers run again while the visible price ends up unchanged.
                    sellprice.Text = "";
                    sellprice.Text = s1;
                    string s2 = sellshares.Text;
                    // The same empty-then-restore step is done for shares, after price, so the
                    // share handlers run with the price already back in place.
                    sellshares.Text = "";
                    sellshares.Text = s2;
                    // Restoring the captured fee last raises the fee field's own handler, so the
                    // row finishes with the manual fee included.
                    manualfee.Text = mf;
                    return;
                });
                // Cancel only dismisses the dialog and leaves every field as it was.
                alert.SetNegativeButton("Cancel", (e, s) =>
                {
                    return;
                });
                // The dialog is shown through RunOnUiThread. SetCancelable(true) lets back or a
                // tap outside dismiss it, just like Cancel.
                RunOnUiThread(() =>
                {
                    alert.SetCancelable(true);
                    alert.Show();
                    return;
                });
           }


        /// <summary>
        /// Buy-side counterpart of the sell fee handlers, for buy row 1. With a usable fee it
        /// recomputes the row through BuyManualFeetextchanged; otherwise it mirrors buyprice1 into
        /// buyhprice1. Either way the same totals are refreshed.
        /// </summary>
        private void Buymanualfee1_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                if (buymanualfee1.Text != "" && buymanualfee1.Text != ".")
                {
                    BuyManualFeetextchanged(buymanualfee1, buyshares1, buyprice1, buyaveprice1, buynetamount1, tvbuycomm1, tvbuyvat1, tvbuypse1, tvbuysccp1, tvbuytotfees1);
                    // Unlike the sell fee handlers, this refreshes the buy average first with
                    // GetTotalAverage, then the share totals, and runs GetGain last so it sees
                    // both updated amounts.
                    GetTotalAverage(totalaverageprice, totalsharesbought, totalamount);
                    GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
                    GetGain(totalamount, totalsellamount);
                }
                else
                {
                    buyhprice1.Text = buyprice1.Text;
                    GetTotalAverage(totalaverageprice, totalsharesbought, totalamount);
                    GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
                    GetGain(totalamount, totalsellamount);
                }

            }
            catch (FormatException ex)
            {
                // Same FormatException handling as the sell fee handlers: the error is written to
                // the console and shown as a short toast.
                Console.Write("Exception Thrown: ");
                Console.Write("{0}: {1}", ex.GetType(), ex.Message);
                Toast.MakeText(this, ex.Message, ToastLength.Short).Show();
            }
        }
    }

}
