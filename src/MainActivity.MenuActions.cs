/*
 * Holds the MainActivity actions that reset the trade form and open an outside page, plus a few
 * flags and a permission list the activity keeps. Clearall resets the form in one pass. It empties
 * buy rows one to eight and sell rows one to five, their manual-fee fields and the bmf and smf
 * strings, and hides every row but the first. It also shows the plus and minus buttons, collapses
 * linearstock, and blanks the saved notes and emo entries in preflaman before showing a "Done"
 * toast. Btnfacebook_Click hands a web address to the system.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using System;
using AndroidX.AppCompat.App;
using Android.Graphics;
using AndroidX.CardView.Widget;
using Android.Views;
using Android;

namespace Miratix
{
    public partial class MainActivity : AppCompatActivity, View.IOnTouchListener {
     
        /// <summary>
        /// Touches only the views and keys named here, so a row or field added to the form must
        /// also be added here, or it keeps its old value after a reset. View changes take effect at
        /// once, while the preference changes are staged on one editor and written by the single
        /// Apply at the end.
        /// </summary>
        void Clearall()//all 
        {
            btnoption.SetBackgroundResource(Resource.Drawable.normalbtn);

            targetpriceedit.Text = "";
            cutpriceedit.Text = "";

            btnbuyplus8.Visibility = ViewStates.Visible;
            btnsellplus5.Visibility = ViewStates.Visible;

            buyshares1.Text = "";
            buyprice1.Text = "";
            sellshares1.Text = "";
            sellprice1.Text = "";

            buyshares2.Text = "";
            buyprice2.Text = "";
            sellshares2.Text = "";
            sellprice2.Text = "";

            buyshares3.Text = "";
            buyprice3.Text = "";
            sellshares3.Text = "";
            sellprice3.Text = "";

            buyshares4.Text = "";
            buyprice4.Text = "";
            sellshares4.Text = "";
            sellprice4.Text = "";

            buyshares5.Text = "";
            buyprice5.Text = "";
            sellshares5.Text = "";
            sellprice5.Text = "";

            buyshares6.Text = "";
            buyprice6.Text = "";

            buyshares7.Text = "";
            buyprice7.Text = "";

            buyshares8.Text = "";
            buyprice8.Text = "";

            buymanualfee1.Text = "";
            sellmanualfee1.Text = "";
            buymanualfee2.Text = "";
            sellmanualfee2.Text = "";
            buymanualfee3.Text = "";
            sellmanualfee3.Text = "";
            buymanualfee4.Text = "";
            sellmanualfee4.Text = "";
            buymanualfee5.Text = "";
            sellmanualfee5.Text = "";
            buymanualfee6.Text = "";
            buymanualfee7.Text = "";
            buymanualfee8.Text = "";
            // Cleared next to the manual-fee fields of the same rows. The chained assignment gives
            // all eight bmf and all five smf strings the same empty value.
            bmf1 = bmf2 = bmf3 = bmf4 = bmf5 = bmf6 = bmf7 = bmf8 = "";
            smf1 = smf2 = smf3 = smf4 = smf5 = "";

            btnbuyplus1.Visibility = ViewStates.Visible;
            btnsellplus1.Visibility = ViewStates.Visible;
            btnbuyplus2.Visibility = ViewStates.Visible;
            btnsellplus2.Visibility = ViewStates.Visible;
            btnbuyplus3.Visibility = ViewStates.Visible;
            btnsellplus3.Visibility = ViewStates.Visible;
            btnbuyplus4.Visibility = ViewStates.Visible;
            btnsellplus4.Visibility = ViewStates.Visible;
            btnbuyplus5.Visibility = ViewStates.Visible;
            btnbuyplus6.Visibility = ViewStates.Visible;
            btnbuyplus7.Visibility = ViewStates.Visible;

            sellbuyave1.Text = "";
            sellbuyave2.Text = "";
            // Rows two to five hide both their buy and sell parts. Rows six to eight have only a
            // buy part, and sellbuyave goes only up to five.
            buy2.Visibility = ViewStates.Gone;
            sell2.Visibility = ViewStates.Gone;
            sellbuyave3.Text = "";
            buy3.Visibility = ViewStates.Gone;
            sell3.Visibility = ViewStates.Gone;
            sellbuyave4.Text = "";
            buy4.Visibility = ViewStates.Gone;
            sell4.Visibility = ViewStates.Gone;
            sellbuyave5.Text = "";
            buy5.Visibility = ViewStates.Gone;
            sell5.Visibility = ViewStates.Gone;

            buy6.Visibility = ViewStates.Gone;
            buy7.Visibility = ViewStates.Gone;
            buy8.Visibility = ViewStates.Gone;

            // The total is set to "0" rather than left empty like the other cleared texts. Row one
            // stays visible, so after a reset there is always one buy row and one sell row to fill
            // in.
            totalaverageprice.Text = "0";
            buy1.Visibility = ViewStates.Visible;
            sell1.Visibility = ViewStates.Visible;

            btnbuyplus1.Visibility = ViewStates.Visible;
            btnsellplus1.Visibility = ViewStates.Visible;
            btnbuyplus2.Visibility = ViewStates.Visible;
            btnsellplus2.Visibility = ViewStates.Visible;
            btnbuyplus3.Visibility = ViewStates.Visible;
            btnsellplus3.Visibility = ViewStates.Visible;
            btnbuyplus4.Visibility = ViewStates.Visible;
            btnsellplus4.Visibility = ViewStates.Visible;
            btnbuyplus5.Visibility = ViewStates.Visible;
            btnbuyplus6.Visibility = ViewStates.Visible;
            btnbuyplus7.Visibility = ViewStates.Visible;

            // Minus buttons are set only from row two on: buys two to eight and sells two to five.
            // Their rows stay hidden until they are shown again.
            btnbuyminus2.Visibility = ViewStates.Visible;
            btnsellminus2.Visibility = ViewStates.Visible;
            btnbuyminus3.Visibility = ViewStates.Visible;
            btnsellminus3.Visibility = ViewStates.Visible;
            btnbuyminus4.Visibility = ViewStates.Visible;
            btnsellminus4.Visibility = ViewStates.Visible;
            btnbuyminus5.Visibility = ViewStates.Visible;
            btnsellminus5.Visibility = ViewStates.Visible;
            btnbuyminus6.Visibility = ViewStates.Visible;
            btnbuyminus7.Visibility = ViewStates.Visible;
            btnbuyminus8.Visibility = ViewStates.Visible;

            // Collapses linearstock and puts the toggle back in its up state. up is set together
            // with the uparrow120 background so that the flag and the arrow agree.
            linearstock.Visibility = ViewStates.Gone;
            up = true;
            btndown.SetBackgroundResource(Resource.Drawable.uparrow120);


            // The keys follow the rows: buynotesN and buyemoN for rows one to eight, sellnotesN
            // and sellemoN for rows one to five, plus one general notes key. They are written as
            // empty strings, not removed, so a later GetString gives "" instead of its default.
            ISharedPreferencesEditor editpreflaman = preflaman.Edit();
            editpreflaman.PutString("notes", "");

            editpreflaman.PutString("buynotes1", "");
            editpreflaman.PutString("buyemo1", "");
            editpreflaman.PutString("sellnotes1", "");
            editpreflaman.PutString("sellemo1", "");
            editpreflaman.PutString("buynotes2", "");
            editpreflaman.PutString("buyemo2", "");
            editpreflaman.PutString("sellnotes2", "");
            editpreflaman.PutString("sellemo2", "");
            editpreflaman.PutString("buynotes3", "");
            editpreflaman.PutString("buyemo3", "");
            editpreflaman.PutString("sellnotes3", "");
            editpreflaman.PutString("sellemo3", "");
            editpreflaman.PutString("buynotes4", "");
            editpreflaman.PutString("buyemo4", "");
            editpreflaman.PutString("sellnotes4", "");
            editpreflaman.PutString("sellemo4", "");
            editpreflaman.PutString("buynotes5", "");
            editpreflaman.PutString("buyemo5", "");
            editpreflaman.PutString("sellnotes5", "");
            editpreflaman.PutString("sellemo5", "");
            editpreflaman.PutString("buynotes6", "");
            editpreflaman.PutString("buyemo6", "");
            editpreflaman.PutString("buynotes7", "");
            editpreflaman.PutString("buyemo7", "");
            editpreflaman.PutString("buynotes8", "");
            editpreflaman.PutString("buyemo8", "");
            // Apply returns without waiting for the disk write, so the toast can show before the
            // file is saved.
            editpreflaman.Apply();

            Toast.MakeText(this, "Done", ToastLength.Short).Show();
        }

        // Fb open
        void Btnfacebook_Click(object sender, EventArgs e)
        {
            // An http address with ActionView lets the system choose an app that can show the
            // page.
            Android.Net.Uri uri = Android.Net.Uri.Parse("http://www.facebook.com/examplepage");
            Intent intent = new Intent(Intent.ActionView, uri);
            StartActivity(intent);
        }

        bool tamanaview = true;
        bool up = true;
        bool pers = true;
        bool normalpageba = true;
        /// <summary>
        /// Holds both storage permissions in one static array shared by every MainActivity
        /// instance.
        /// </summary>
        static string[] PERMISSIONSALL = {
                    Manifest.Permission.ReadExternalStorage,
                     Manifest.Permission.WriteExternalStorage,
                };

    }
}
