/*
 * Restores and saves the calculator screen across the activity lifecycle, and handles several of
 * its view events. OnResume reads numeric fee and cap settings from prefsettings and labels the
 * price headers with the chosen currency. It then refills up to eight buy rows, five sell rows and
 * the target and cut prices from the "laman" preferences, revealing each extra row that holds
 * data. OnPause writes the same keys back, so the two methods must stay in step key for key. The
 * other handlers hide the top card on vertical drags, recompute totals, show a fee summary and
 * tidy price text when focus changes.
 */
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.AppCompat.App;
using Android.Runtime;
using Android.Widget;
using System;
using Android.Gms.Ads;
using AndroidX.CardView.Widget;
using Android.Views;
using Android.Graphics;
using Android.Text;
using Android.Net;

namespace Miratix
{
    public partial class MainActivity : AppCompatActivity, View.IOnTouchListener
    {
        #region OnResume

        /// <summary>
        /// Runs on every return to the foreground. It rebuilds the screen from saved preferences
        /// rather than trusting the view state.
        /// </summary>
        protected override void OnResume()
        {
            // Reassigns the stored layout animation to the container before its rows are shown.
            linone.LayoutAnimation = layoutanim;
            // Resets the displayed total average. The later sell-row comparison tests this text
            // against "0", so the reset decides whether that block runs on this pass.
            totalaverageprice.Text = "0";
            string bca = prefsettings.GetString("bcommamount", string.Empty);
            bcommamount = Convert.ToDouble(bca);
            string bc1 = prefsettings.GetString("bcommperc1", string.Empty);
            double bc1d = Convert.ToDouble(bc1);
            // Percent settings are stored as whole percentages and converted to fractions here.
            // For example, a stored "0.25" becomes 0.0025 and "10" becomes 0.1.
            bcommperc1 = bc1d / 100;
            string bc2 = prefsettings.GetString("bcommperc2", string.Empty);
            double bc2d = Convert.ToDouble(bc2);
            bcommperc2 = bc2d / 100;
            string bsh = prefsettings.GetString("bshares", string.Empty);
            bshares = Convert.ToDouble(bsh);
            string bfe = prefsettings.GetString("bfees", string.Empty);
            bfees = Convert.ToDouble(bfe);
            string sca = prefsettings.GetString("scommamount", string.Empty);
            scommamount = Convert.ToDouble(sca);
            string sc1 = prefsettings.GetString("scommperc1", string.Empty);
            double sc1d = Convert.ToDouble(sc1);
            scommperc1 = sc1d / 100;
            string sc2 = prefsettings.GetString("scommperc2", string.Empty);
            double sc2d = Convert.ToDouble(sc2);
            scommperc2 = sc2d / 100;
            string ssh = prefsettings.GetString("sshares", string.Empty);
            sshares = Convert.ToDouble(ssh);
            string sfe = prefsettings.GetString("sfees", string.Empty);
            sfees = Convert.ToDouble(sfe);
            // The currency may be empty. In that case the labels below keep whatever text they
            // already have.
            _currency = prefsettings.GetString("currency", string.Empty);
            string port = prefsettings.GetString("portfolio", string.Empty);
            _portfolio = Convert.ToDouble(port);
            string buycap1 = prefsettings.GetString("buycap", string.Empty);
            buycap = Convert.ToDouble(buycap1);
            string sellcap1 = prefsettings.GetString("sellcap", string.Empty);
            sellcap = Convert.ToDouble(sellcap1);

            // Only a chosen currency relabels the views. All five sell currency labels and all
            // thirteen price headers get the same text, for example "Price (USD)" when _currency
            // is "USD".
            if (_currency != "")
            {
                tpcurrency.Text = _currency;
                sellcur1.Text = _currency;
                sellcur2.Text = _currency;
                sellcur3.Text = _currency;
                sellcur4.Text = _currency;
                sellcur5.Text = _currency;
                pricec1.Text = "Price (" + _currency + ")";
                pricecs1.Text = "Price (" + _currency + ")";
                pricec2.Text = "Price (" + _currency + ")";
                pricecs2.Text = "Price (" + _currency + ")";
                pricec3.Text = "Price (" + _currency + ")";
                pricecs3.Text = "Price (" + _currency + ")";
                pricec4.Text = "Price (" + _currency + ")";
                pricecs4.Text = "Price (" + _currency + ")";
                pricec5.Text = "Price (" + _currency + ")";
                pricecs5.Text = "Price (" + _currency + ")";
                pricec6.Text = "Price (" + _currency + ")";
                pricec7.Text = "Price (" + _currency + ")";
                pricec8.Text = "Price (" + _currency + ")";
            }

            // The base lifecycle call comes after the settings are loaded, so any field read from
            // prefsettings is already current when base processing runs.
            base.OnResume();

            //rateapp
            AppRater.app_launched(this);

            // The "laman" preference file is reopened on each resume through the application
            // context. OnPause uses the same preflaman instance, so OnResume must run before
            // OnPause touches it.
            preflaman = Android.App.Application.Context.GetSharedPreferences("laman", FileCreationMode.Private);

            // The first buy row and the stock code are always filled. Empty saved values simply
            // clear the boxes.
            string stk = preflaman.GetString("stock", string.Empty);
            tvstockcode.Text = stk;

            string bp1 = preflaman.GetString("buyprice1", string.Empty);
            buyprice1.Text = bp1;
            string bs1 = preflaman.GetString("buyshare1", string.Empty);
            buyshares1.Text = bs1;

            string bmf1 = preflaman.GetString("buymanualfee1", string.Empty);
            buymanualfee1.Text = bmf1;

            // Rows 2 to 8 are revealed only when their saved price or share count is non-empty. A
            // row that has only a saved manual fee stays hidden, and its fee is not loaded.
            string bp2 = preflaman.GetString("buyprice2", string.Empty);
            string bs2 = preflaman.GetString("buyshare2", string.Empty);
            if (bs2 != "" || bp2 != "")
            {
                string bmf2 = preflaman.GetString("buymanualfee2", string.Empty);
                // Showing row N hides the plus button of row N-1, so the add control stays on the
                // last visible row.
                buy2.Visibility = ViewStates.Visible;
                btnbuyplus1.Visibility = ViewStates.Invisible;
                buyprice2.Text = bp2;
                buyshares2.Text = bs2;
                buymanualfee2.Text = bmf2;
            }

            string bp3 = preflaman.GetString("buyprice3", string.Empty);
            string bs3 = preflaman.GetString("buyshare3", string.Empty);
            if (bs3 != "" || bp3 != "")
            {
                string bmf3 = preflaman.GetString("buymanualfee3", string.Empty);
                buy3.Visibility = ViewStates.Visible;
                // From row 3 on, the previous row's minus button is hidden too. Only the last
                // visible row can then be removed; row 2's minus button is left untouched when row
                // 2 itself is revealed.
                btnbuyplus2.Visibility = ViewStates.Invisible;
                btnbuyminus2.Visibility = ViewStates.Invisible;
                buyprice3.Text = bp3;
                buyshares3.Text = bs3;
                buymanualfee3.Text = bmf3;
            }

            string bp4 = preflaman.GetString("buyprice4", string.Empty);
            string bs4 = preflaman.GetString("buyshare4", string.Empty);
            if (bs4 != "" || bp4 != "")
            {
                string bmf4 = preflaman.GetString("buymanualfee4", string.Empty);
                buy4.Visibility = ViewStates.Visible;
                btnbuyplus3.Visibility = ViewStates.Invisible;
                btnbuyminus3.Visibility = ViewStates.Invisible;
                buyprice4.Text = bp4;
                buyshares4.Text = bs4;
                buymanualfee4.Text = bmf4;
            }

            string bp5 = preflaman.GetString("buyprice5", string.Empty);
            string bs5 = preflaman.GetString("buyshare5", string.Empty);
            if (bs5 != "" || bp5 != "")
            {
                string bmf5 = preflaman.GetString("buymanualfee5", string.Empty);
                buy5.Visibility = ViewStates.Visible;
                btnbuyplus4.Visibility = ViewStates.Invisible;
                btnbuyminus4.Visibility = ViewStates.Invisible;
                buyprice5.Text = bp5;
                buyshares5.Text = bs5;
                buymanualfee5.Text = bmf5;
            }

            string bp6 = preflaman.GetString("buyprice6", string.Empty);
            string bs6 = preflaman.GetString("buyshare6", string.Empty);
            if (bs6 != "" || bp6 != "")
            {
                string bmf6 = preflaman.GetString("buymanualfee6", string.Empty);
                buy6.Visibility = ViewStates.Visible;
                btnbuyplus5.Visibility = ViewStates.Invisible;
                btnbuyminus5.Visibility = ViewStates.Invisible;
                buyprice6.Text = bp6;
                buyshares6.Text = bs6;
                buymanualfee6.Text = bmf6;
            }

            string bp7 = preflaman.GetString("buyprice7", string.Empty);
            string bs7 = preflaman.GetString("buyshare7", string.Empty);
            if (bs7 != "" || bp7 != "")
            {
                string bmf7 = preflaman.GetString("buymanualfee7", string.Empty);
                buy7.Visibility = ViewStates.Visible;
                btnbuyplus6.Visibility = ViewStates.Invisible;
                btnbuyminus6.Visibility = ViewStates.Invisible;
                buyprice7.Text = bp7;
                buyshares7.Text = bs7;
                buymanualfee7.Text = bmf7;
            }

            string bp8 = preflaman.GetString("buyprice8", string.Empty);
            string bs8 = preflaman.GetString("buyshare8", string.Empty);
            if (bs8 != "" || bp8 != "")
            {
                string bmf8 = preflaman.GetString("buymanualfee8", string.Empty);
                buy8.Visibility = ViewStates.Visible;
                btnbuyplus7.Visibility = ViewStates.Invisible;
                btnbuyminus7.Visibility = ViewStates.Invisible;
                buyprice8.Text = bp8;
                buyshares8.Text = bs8;
                buymanualfee8.Text = bmf8;
            }

            // Sell row 1 is always filled, including its saved buy-average snapshot and manual
            // fee, whether or not it holds data.
            string ss1 = preflaman.GetString("sellshare1", string.Empty);
            sellshares1.Text = ss1;

            string sp1 = preflaman.GetString("sellprice1", string.Empty);
            sellprice1.Text = sp1;

            string sb1 = preflaman.GetString("sellbuyave1", string.Empty);
            sellbuyave1.Text = sb1;

            string smf1 = preflaman.GetString("sellmanualfee1", string.Empty);
            sellmanualfee1.Text = smf1;

            // Sell rows 2 to 5 follow the same reveal rule as the buy rows, keyed on the saved
            // share count or price. Each one hands the add and remove controls on from the row
            // above.
            string ss2 = preflaman.GetString("sellshare2", string.Empty);
            string sp2 = preflaman.GetString("sellprice2", string.Empty);
            if (ss2 != "" || sp2 != "")
            {
                string sb2 = preflaman.GetString("sellbuyave2", string.Empty);
                string smf2 = preflaman.GetString("sellmanualfee2", string.Empty);
                sell2.Visibility = ViewStates.Visible;
                btnsellplus1.Visibility = ViewStates.Invisible;
                sellprice2.Text = sp2;
                sellshares2.Text = ss2;
                sellbuyave2.Text = sb2;
                sellmanualfee2.Text = smf2;
            }

            string ss3 = preflaman.GetString("sellshare3", string.Empty);
            string sp3 = preflaman.GetString("sellprice3", string.Empty);
            if (ss3 != "" || sp3 != "")
            {
                string sb3 = preflaman.GetString("sellbuyave3", string.Empty);
                string smf3 = preflaman.GetString("sellmanualfee3", string.Empty);
                sell3.Visibility = ViewStates.Visible;
                btnsellplus2.Visibility = ViewStates.Invisible;
                btnsellminus2.Visibility = ViewStates.Invisible;
                sellprice3.Text = sp3;
                sellshares3.Text = ss3;
                sellbuyave3.Text = sb3;
                sellmanualfee3.Text = smf3;
            }

            string ss4 = preflaman.GetString("sellshare4", string.Empty);
            string sp4 = preflaman.GetString("sellprice4", string.Empty);
            if (ss4 != "" || sp4 != "")
            {
                string sb4 = preflaman.GetString("sellbuyave4", string.Empty);
                string smf4 = preflaman.GetString("sellmanualfee4", string.Empty);
                sell4.Visibility = ViewStates.Visible;
                btnsellplus3.Visibility = ViewStates.Invisible;
                btnsellminus3.Visibility = ViewStates.Invisible;
                sellprice4.Text = sp4;
                sellshares4.Text = ss4;
                sellbuyave4.Text = sb4;
                sellmanualfee4.Text = smf4;
            }

            string ss5 = preflaman.GetString("sellshare5", string.Empty);
            string sp5 = preflaman.GetString("sellprice5", string.Empty);
            if (ss5 != "" || sp5 != "")
            {
                string sb5 = preflaman.GetString("sellbuyave5", string.Empty);
                string smf5 = preflaman.GetString("sellmanualfee5", string.Empty);
                sell5.Visibility = ViewStates.Visible;
                btnsellplus4.Visibility = ViewStates.Invisible;
                btnsellminus4.Visibility = ViewStates.Invisible;
                sellprice5.Text = sp5;
                sellshares5.Text = ss5;
                sellbuyave5.Text = sb5;
                sellmanualfee5.Text = smf5;
            }

            // Target and cut prices are restored last. Writing them raises their TextChanged
            // handlers, and those read totalamount and totalsharesbought as they are at that
            // moment.
            string tp = preflaman.GetString("targetprice", string.Empty);
            targetpriceedit.Text = tp;
            string cp = preflaman.GetString("cutprice", string.Empty);
            cutpriceedit.Text = cp;

            // This uses the same comparison as Totalaverageprice_TextChanged, except that it also
            // skips a total of "0". The non-short-circuit & evaluates every operand, which is
            // harmless for string comparisons.
            if (totalaverageprice.Text != "" & totalaverageprice.Text != "NaN" & totalaverageprice.Text != "0")
            {
                // A sell row's saved average differs from the current total as text. It is turned
                // blue and given a refresh button. An equal or empty average goes gray, and its
                // button is removed from the layout.
                if (sellbuyave1.Text != "" & sellbuyave1.Text != totalaverageprice.Text)
                {
                    sellbuyave1.SetTextColor(Android.Graphics.Color.DodgerBlue);
                    btnrefreshsell1.Visibility = ViewStates.Visible;
                }
                else
                {
                    sellbuyave1.SetTextColor(Android.Graphics.Color.DimGray);
                    btnrefreshsell1.Visibility = ViewStates.Gone;
                }
                if (sellbuyave2.Text != "" & sellbuyave2.Text != totalaverageprice.Text)
                {
                    sellbuyave2.SetTextColor(Android.Graphics.Color.DodgerBlue);
                    btnrefreshsell2.Visibility = ViewStates.Visible;
                }
                else
                {
                    sellbuyave2.SetTextColor(Android.Graphics.Color.DimGray);
                    btnrefreshsell2.Visibility = ViewStates.Gone;
                }
                if (sellbuyave3.Text != "" & sellbuyave3.Text != totalaverageprice.Text)
                {
                    sellbuyave3.SetTextColor(Android.Graphics.Color.DodgerBlue);
                    btnrefreshsell3.Visibility = ViewStates.Visible;
                }
                else
                {
                    sellbuyave3.SetTextColor(Android.Graphics.Color.DimGray);
                    btnrefreshsell3.Visibility = ViewStates.Gone;
                }
                if (sellbuyave4.Text != "" & sellbuyave4.Text != totalaverageprice.Text)
                {
                    sellbuyave4.SetTextColor(Android.Graphics.Color.DodgerBlue);
                    btnrefreshsell4.Visibility = ViewStates.Visible;
                }
                else
                {
                    sellbuyave4.SetTextColor(Android.Graphics.Color.DimGray);
                    btnrefreshsell4.Visibility = ViewStates.Gone;
                }
                if (sellbuyave5.Text != "" & sellbuyave5.Text != totalaverageprice.Text)
                {
                    sellbuyave5.SetTextColor(Android.Graphics.Color.DodgerBlue);
                    btnrefreshsell5.Visibility = ViewStates.Visible;
                }
                else
                {
                    sellbuyave5.SetTextColor(Android.Graphics.Color.DimGray);
                    btnrefreshsell5.Visibility = ViewStates.Gone;
                }
            }

            //ad
            adRequest = new AdRequest.Builder().Build();
            // A fresh ad request is built and loaded into the banner on every resume.
            adView.LoadAd(adRequest);
        }

        #endregion

        #region OnPause

        /// <summary>
        /// Saves every row's texts under the keys OnResume reads, including hidden rows, which are
        /// normally empty. The keys, such as "buyshare1" against the view buyshares1, must match
        /// OnResume exactly.
        /// </summary>
        protected override void OnPause()
        {
            var edit = preflaman.Edit();

            // Values are trimmed before saving. A box holding only spaces is stored as "" and will
            // not reveal its row on the next resume.
            edit.PutString("stock", tvstockcode.Text.Trim());
            edit.PutString("buyshare1", buyshares1.Text.Trim());
            edit.PutString("buyprice1", buyprice1.Text.Trim());
            // When the fee box is empty, the value held in bmf1 is saved instead. This keeps a fee
            // that was moved out of the box. Example: the box holds "" and bmf1 holds "5", so "5"
            // is stored.
            edit.PutString("buymanualfee1", (buymanualfee1.Text != "" ? buymanualfee1.Text : bmf1).Trim());
            edit.PutString("buyshare2", buyshares2.Text.Trim());
            edit.PutString("buyprice2", buyprice2.Text.Trim());
            edit.PutString("buymanualfee2", (buymanualfee2.Text != "" ? buymanualfee2.Text : bmf2).Trim());
            edit.PutString("buyshare3", buyshares3.Text.Trim());
            edit.PutString("buyprice3", buyprice3.Text.Trim());
            edit.PutString("buymanualfee3", (buymanualfee3.Text != "" ? buymanualfee3.Text : bmf3).Trim());
            edit.PutString("buyshare4", buyshares4.Text.Trim());
            edit.PutString("buyprice4", buyprice4.Text.Trim());
            edit.PutString("buymanualfee4", (buymanualfee4.Text != "" ? buymanualfee4.Text : bmf4).Trim());
            edit.PutString("buyshare5", buyshares5.Text.Trim());
            edit.PutString("buyprice5", buyprice5.Text.Trim());
            edit.PutString("buymanualfee5", (buymanualfee5.Text != "" ? buymanualfee5.Text : bmf5).Trim());
            edit.PutString("buyshare6", buyshares6.Text.Trim());
            edit.PutString("buyprice6", buyprice6.Text.Trim());
            edit.PutString("buymanualfee6", (buymanualfee6.Text != "" ? buymanualfee6.Text : bmf6).Trim());
            edit.PutString("buyshare7", buyshares7.Text.Trim());
            edit.PutString("buyprice7", buyprice7.Text.Trim());
            edit.PutString("buymanualfee7", (buymanualfee7.Text != "" ? buymanualfee7.Text : bmf7).Trim());
            edit.PutString("buyshare8", buyshares8.Text.Trim());
            edit.PutString("buyprice8", buyprice8.Text.Trim());
            edit.PutString("buymanualfee8", (buymanualfee8.Text != "" ? buymanualfee8.Text : bmf8).Trim());
            edit.PutString("sellshare1", sellshares1.Text.Trim());
            edit.PutString("sellprice1", sellprice1.Text.Trim());
            edit.PutString("sellbuyave1", sellbuyave1.Text.Trim());
            edit.PutString("sellmanualfee1", (sellmanualfee1.Text != "" ? sellmanualfee1.Text : smf1).Trim());
            edit.PutString("sellshare2", sellshares2.Text.Trim());
            edit.PutString("sellprice2", sellprice2.Text.Trim());
            edit.PutString("sellbuyave2", sellbuyave2.Text.Trim());
            edit.PutString("sellmanualfee2", (sellmanualfee2.Text != "" ? sellmanualfee2.Text : smf2).Trim());
            edit.PutString("sellshare3", sellshares3.Text.Trim());
            edit.PutString("sellprice3", sellprice3.Text.Trim());
            edit.PutString("sellbuyave3", sellbuyave3.Text.Trim());
            edit.PutString("sellmanualfee3", (sellmanualfee3.Text != "" ? sellmanualfee3.Text : smf3).Trim());
            edit.PutString("sellshare4", sellshares4.Text.Trim());
            edit.PutString("sellprice4", sellprice4.Text.Trim());
            edit.PutString("sellbuyave4", sellbuyave4.Text.Trim());
            edit.PutString("sellmanualfee4", (sellmanualfee4.Text != "" ? sellmanualfee4.Text : smf4).Trim());
            edit.PutString("sellshare5", sellshares5.Text.Trim());
            edit.PutString("sellprice5", sellprice5.Text.Trim());
            edit.PutString("sellbuyave5", sellbuyave5.Text.Trim());
            edit.PutString("sellmanualfee5", (sellmanualfee5.Text != "" ? sellmanualfee5.Text : smf5).Trim());
            edit.PutString("targetprice", targetpriceedit.Text.Trim());
            edit.PutString("cutprice", cutpriceedit.Text.Trim());
            // Apply updates the in-memory preferences at once and writes them to disk in the
            // background, so the save does not block the pause.
            edit.Apply();

            // The base pause runs only after the state has been queued for saving.
            base.OnPause();
        }

        #endregion

        #region OnTouch
        /// <summary>
        /// Turns vertical finger travel on the registered view into hiding or showing cardbar. It
        /// returns true for Down and Move so the gesture's later events keep coming to this
        /// listener.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    {
                        // Records the anchor point that later moves are measured from.
                        _lastposition = e.GetY();
                        break;
                    }

                case MotionEventActions.Move:
                    {
                        float mypos = e.GetY();
                        // The threshold is half the card's height, using integer division. A
                        // 201-pixel card gives 100.
                        int vheight = cardbar.Height / 2; //half

                        // An upward drag of at least the threshold hides the card. Example: the
                        // card is 200 px high, the finger goes down at y=500 and moves to y=390.
                        // That is 110 ≥ 100, so the card is hidden and the anchor moves to 390.
                        if (_lastposition > mypos)
                        {
                            float movedup = _lastposition - mypos;
                            if (movedup >= vheight)
                            {
                                cardbar.Visibility = ViewStates.Gone;
                                // Re-anchoring after a toggle means the next toggle needs another
                                // half-card of travel, which stops the card from flickering.
                                _lastposition = mypos;
                            }
                        }

                        // A downward drag of at least the threshold shows the card again. From
                        // anchor 390, the finger must reach at least 490 when the threshold is
                        // 100.
                        if (_lastposition < mypos)
                        {
                            float moveddown = mypos - _lastposition;
                            if (moveddown >= vheight)
                            {
                                cardbar.Visibility = ViewStates.Visible;
                                _lastposition = mypos;
                            }
                        }
                        break;
                    }

                default:
                    // Up, Cancel and any other action are passed to the view's own handling, and
                    // its result is returned.
                    return v.OnTouchEvent(e);
            }
            return true;
        }
        #endregion

        #region TextChanged

        /// <summary>
        /// Re-checks every sell row's saved buy average whenever the total average text changes.
        /// </summary>
        private void Totalaverageprice_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            //refresh (update) values (Blue)
            if (totalaverageprice.Text != "" & totalaverageprice.Text != "NaN")
            {
                // The comparison is on text, not numbers. A saved "1.50" against a total of "1.5"
                // counts as different and turns blue with a refresh button.
                if (sellbuyave1.Text != "" & sellbuyave1.Text != totalaverageprice.Text)
                {
                    sellbuyave1.SetTextColor(Android.Graphics.Color.DodgerBlue);
                    btnrefreshsell1.Visibility = ViewStates.Visible;
                }
                else
                {
                    sellbuyave1.SetTextColor(Android.Graphics.Color.DimGray);
                    btnrefreshsell1.Visibility = ViewStates.Gone;
                }
                if (sellbuyave2.Text != "" & sellbuyave2.Text != totalaverageprice.Text)
                {
                    sellbuyave2.SetTextColor(Android.Graphics.Color.DodgerBlue);
                    btnrefreshsell2.Visibility = ViewStates.Visible;
                }
                else
                {
                    sellbuyave2.SetTextColor(Android.Graphics.Color.DimGray);
                    btnrefreshsell2.Visibility = ViewStates.Gone;
                }
                if (sellbuyave3.Text != "" & sellbuyave3.Text != totalaverageprice.Text)
                {
                    sellbuyave3.SetTextColor(Android.Graphics.Color.DodgerBlue);
                    btnrefreshsell3.Visibility = ViewStates.Visible;
                }
                else
                {
                    sellbuyave3.SetTextColor(Android.Graphics.Color.DimGray);
                    btnrefreshsell3.Visibility = ViewStates.Gone;
                }
                if (sellbuyave4.Text != "" & sellbuyave4.Text != totalaverageprice.Text)
                {
                    sellbuyave4.SetTextColor(Android.Graphics.Color.DodgerBlue);
                    btnrefreshsell4.Visibility = ViewStates.Visible;
                }
                else
                {
                    sellbuyave4.SetTextColor(Android.Graphics.Color.DimGray);
                    btnrefreshsell4.Visibility = ViewStates.Gone;
                }
                if (sellbuyave5.Text != "" & sellbuyave5.Text != totalaverageprice.Text)
                {
                    sellbuyave5.SetTextColor(Android.Graphics.Color.DodgerBlue);
                    btnrefreshsell5.Visibility = ViewStates.Visible;
                }
                else
                {
                    sellbuyave5.SetTextColor(Android.Graphics.Color.DimGray);
                    btnrefreshsell5.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Forwards the cut price box, its percentage view and the current buy totals, so the
        /// percentage is recomputed on every keystroke.
        /// </summary>
        private void Cutpriceedit_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            Cutpricetextchanged(cutpriceedit, cutpercview, totalamount, totalsharesbought);
        }

        /// <summary>
        /// This is the same forwarding for the target price, using the same totals.
        /// </summary>
        private void Targetpriceedit_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            Targetpricetextchanged(targetpriceedit, targetpercview, totalamount, totalsharesbought);
        }

        #endregion

        #region Fees Portion

        /// <summary>
        /// Sums the fee text of the eight buy rows and the five sell rows and shows the totals in a
        /// dialog. Empty texts count as 0; any other text must parse as a number.
        /// </summary>
        private void Btnfees_Click(object sender, EventArgs e)
        {
            //get buy fees
            double bf1 = 0;
            string bfee1 = tvbuytotfees1.Text;
            if (bfee1 != "") { bf1 = Convert.ToDouble(bfee1); }
            double bf2 = 0;
            string bfee2 = tvbuytotfees2.Text;
            if (bfee2 != "") { bf2 = Convert.ToDouble(bfee2); }
            double bf3 = 0;
            string bfee3 = tvbuytotfees3.Text;
            if (bfee3 != "") { bf3 = Convert.ToDouble(bfee3); }
            double bf4 = 0;
            string bfee4 = tvbuytotfees4.Text;
            if (bfee4 != "") { bf4 = Convert.ToDouble(bfee4); }
            double bf5 = 0;
            string bfee5 = tvbuytotfees5.Text;
            if (bfee5 != "") { bf5 = Convert.ToDouble(bfee5); }
            double bf6 = 0;
            string bfee6 = tvbuytotfees6.Text;
            if (bfee6 != "") { bf6 = Convert.ToDouble(bfee6); }
            double bf7 = 0;
            string bfee7 = tvbuytotfees7.Text;
            if (bfee7 != "") { bf7 = Convert.ToDouble(bfee7); }
            double bf8 = 0;
            string bfee8 = tvbuytotfees8.Text;
            if (bfee8 != "") { bf8 = Convert.ToDouble(bfee8); }

            // The buy and sell sums are stored in fields as well as shown, so other members see
            // the values from the last time this button was pressed.
            totalbuyfees = bf1 + bf2 + bf3 + bf4 + bf5 + bf6 + bf7 + bf8;

            // get sell fees
            double sf1 = 0;
            string sfee1 = tvselltotfees1.Text;
            if (sfee1 != "") { sf1 = Convert.ToDouble(sfee1); }
            double sf2 = 0;
            string sfee2 = tvselltotfees2.Text;
            if (sfee2 != "") { sf2 = Convert.ToDouble(sfee2); }
            double sf3 = 0;
            string sfee3 = tvselltotfees3.Text;
            if (sfee3 != "") { sf3 = Convert.ToDouble(sfee3); }
            double sf4 = 0;
            string sfee4 = tvselltotfees4.Text;
            if (sfee4 != "") { sf4 = Convert.ToDouble(sfee4); }
            double sf5 = 0;
            string sfee5 = tvselltotfees5.Text;
            if (sfee5 != "") { sf5 = Convert.ToDouble(sfee5); }

            totalsellfees = sf1 + sf2 + sf3 + sf4 + sf5;

            double totatfees = totalbuyfees + totalsellfees;

            AndroidX.AppCompat.App.AlertDialog.Builder alert = new AndroidX.AppCompat.App.AlertDialog.Builder(this, Resource.Style.BetTextStyle);
            alert.SetTitle("Total Fees and Taxes");
            // "#,0.0000" adds group separators and always shows four decimals, so 1234.5 is shown
            // as "1,234.5000". The newline inside the last format string is a literal and is
            // copied into the output.
            alert.SetMessage("\nBuy Fees:   " + _currency + totalbuyfees.ToString("#,0.0000") + "\n\nSell Fees:   " + _currency + totalsellfees.ToString("#,0.0000") + "\n\n\nTotal:   " + _currency + totatfees.ToString("#,0.0000\n"));
            // The Dismiss button only closes the dialog; its handler does nothing.
            alert.SetPositiveButton("Dismiss", (senderAlert, args) =>
            {
            });
            // The dialog is shown through RunOnUiThread and can be cancelled by tapping outside it
            // or pressing back.
            RunOnUiThread(() =>
            {
                alert.SetCancelable(true);
                alert.Show();
            });
        }

        /// <summary>
        /// Any change to a sell fee total recomputes the overall fee total in totalfees.
        /// </summary>
        private void Tvselltotfees_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            GetTotalFees(totalfees);
        }

        #endregion

        #region Sales Portion

        /// <summary>
        /// Any change to a sell net amount recomputes the total sell amount shown in
        /// totalsellamount.
        /// </summary>
        private void Sellnetamount_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            GetTotalSellAmount(totalsellamount);
        }

        /// <summary>
        /// Any change to a sell gross value recomputes the total sell gross.
        /// </summary>
        private void Sellgross_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            GetTotalSellGross();
        }

        /// <summary>
        /// Shared by the sell rows; the caller passes the share box to fill. The text "00" in
        /// totalsharesonhand marks no shares on hand, and in that case a toast is shown instead of
        /// a copy.
        /// </summary>
        private void Btnsellpaste_Click(EditText Sellshares)
        {
            if (totalsharesonhand.Text == "00")
            {
                Toast.MakeText(this, "No shares on hand", ToastLength.Short).Show();
            }
            else
            {
                (Sellshares).Text = totalsharesonhand.Text;
            }
        }

        #endregion

        #region Buy Focus Changed

        /// <summary>
        /// Formats the price for reading when the box loses focus and strips the formatting when it
        /// gains focus. Each row's handler works the same way on its own boxes.
        /// </summary>
        private void Buyprice1_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            bool focus = e.HasFocus;
            string text = buyprice1.Text;
            if (focus == false)
            {
                // A leading dot gets a zero, so ".5" becomes "0.5". The check below still parses
                // the original ".5", which gives 0.5 and is too small to regroup.
                if (text.StartsWith("."))
                {
                    buyprice1.Text = "0" + text;
                }
                if (text != "." & text != "" & text != "0" & text != "00")
                {
                    double textd = Convert.ToDouble(text);
                    // Only prices above 999 get group separators. "1234.5" becomes "1,234.5", with
                    // up to four decimals kept and trailing zeros dropped; 999.5 is left as typed.
                    if (textd > 999)
                    {
                        buyprice1.Text = textd.ToString("0,0.####");
                    }
                }
                //manual fee restore
                buymanualfee1.Text = bmf1;
                bmf1 = "";
            }
            else
            {
                // On focus gain the text is parsed and written back plain, so "1,234.5" becomes
                // "1234.5" for editing. An empty, "0" or "00" box is left as it is.
                if (text != "" & text != "0" & text != "00")
                {
                    double textd = Convert.ToDouble(text);
                    buyprice1.Text = textd.ToString();
                }
            }
        }

        /// <summary>
        /// This is the same focus handling for buy row 2, with bmf2 as its held fee.
        /// </summary>
        private void Buyprice2_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            bool focus = e.HasFocus;
            string text = buyprice2.Text;
            if (focus == false)
            {
                if (text.StartsWith("."))
                {
                    buyprice2.Text = "0" + text;
                }
                if (text != "." & text != "" & text != "0" & text != "00")
                {
                    double textd = Convert.ToDouble(text);
                    if (textd > 999)
                    {
                        buyprice2.Text = textd.ToString("0,0.####");
                    }
                }
                //manual fee restore
                buymanualfee2.Text = bmf2;
                bmf2 = "";
            }
            else
            {
                if (text != "" & text != "0" & text != "00")
                {
                    double textd = Convert.ToDouble(text);
                    buyprice2.Text = textd.ToString();
                }
            }
        }

        /// <summary>
        /// This is the same focus handling for buy row 3, with bmf3 as its held fee.
        /// </summary>
        private void Buyprice3_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            bool focus = e.HasFocus;
            string text = buyprice3.Text;
            if (focus == false)
            {
                if (text.StartsWith("."))
                {
                    buyprice3.Text = "0" + text;
                }
                if (text != "." & text != "" & text != "0" & text != "00")
                {
                    double textd = Convert.ToDouble(text);
                    if (textd > 999)
                    {
                        buyprice3.Text = textd.ToString("0,0.####");
                    }
                }
                //manual fee restore
                buymanualfee3.Text = bmf3;
                bmf3 = "";
            }
            else
            {
                if (text != "" & text != "0" & text != "00")
                {
                    double textd = Convert.ToDouble(text);
                    buyprice3.Text = textd.ToString();
                }
            }
        }

        /// <summary>
        /// This is the same focus handling for buy row 4, with bmf4 as its held fee.
        /// </summary>
        private void Buyprice4_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            bool focus = e.HasFocus;
            string text = buyprice4.Text;
            if (focus == false)
            {
                if (text.StartsWith("."))
                {
                    buyprice4.Text = "0" + text;
                }
                if (text != "." & text != "" & text != "0" & text != "00")
                {
                    double textd = Convert.ToDouble(text);
                    if (textd > 999)
                    {
                        buyprice4.Text = textd.ToString("0,0.####");
                    }
                }
                //manual fee restore
                buymanualfee4.Text = bmf4;
                bmf4 = "";
            }
            else
            {
                if (text != "" & text != "0" & text != "00")
                {
                    double textd = Convert.ToDouble(text);
                    buyprice4.Text = textd.ToString();
                }
            }
        }

        #endregion
    }
}
