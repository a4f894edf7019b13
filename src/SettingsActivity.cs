/*
 * Edits fourteen stored settings, each an EditText paired with its key in the "settings"
 * preferences. The fields are filled from storage when the screen opens. Save checks that every
 * non-blank value other than currency parses as a double, then writes all fields together and
 * closes the screen.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.App;

namespace Miratix
{
    [Activity(Label = "Settings", Theme = "@style/AppTheme")]
    public class SettingsActivity : AppCompatActivity
    {
        #region Component Design...
        TextView btnsave;
        (EditText Edit, string Key)[] fields;
        #endregion

        #region -SharedPreferences...
        ISharedPreferences prefsettings;
        #endregion

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.settings);

            prefsettings = Application.Context.GetSharedPreferences("settings", FileCreationMode.Private);

            // This one table of view and key pairs drives the loading, checking and saving loops
            // below, so adding a setting means adding one tuple here.
            fields = new[]
            {
                (FindViewById<EditText>(Resource.Id.editBuyCommPerc1), "bcommperc1"),
                (FindViewById<EditText>(Resource.Id.editBuyCommPerc2), "bcommperc2"),
                (FindViewById<EditText>(Resource.Id.editBuyCommAmount), "bcommamount"),
                (FindViewById<EditText>(Resource.Id.editBuyShares), "bshares"),
                (FindViewById<EditText>(Resource.Id.editBuyFees), "bfees"),
                (FindViewById<EditText>(Resource.Id.editBuyCap), "buycap"),
                (FindViewById<EditText>(Resource.Id.editSellCommPerc1), "scommperc1"),
                (FindViewById<EditText>(Resource.Id.editSellCommPerc2), "scommperc2"),
                (FindViewById<EditText>(Resource.Id.editSellCommAmount), "scommamount"),
                (FindViewById<EditText>(Resource.Id.editSellShares), "sshares"),
                (FindViewById<EditText>(Resource.Id.editSellFees), "sfees"),
                (FindViewById<EditText>(Resource.Id.editSellCap), "sellcap"),
                (FindViewById<EditText>(Resource.Id.editCurrency), "currency"),
                (FindViewById<EditText>(Resource.Id.editPortfolio), "portfolio"),
            };
            btnsave = FindViewById<TextView>(Resource.Id.btnsave);

            foreach (var (edit, key) in fields)
            {
                // Keys never saved show as blank fields rather than a default number.
                edit.Text = prefsettings.GetString(key, string.Empty);
            }

            btnsave.Click += delegate
            {
                //every value but currency is read with Convert.ToDouble on the main screen
                try
                {
                    foreach (var (edit, key) in fields)
                    {
                        if (key != "currency" && edit.Text.Trim() != "")
                        {
                            // The parsed result is discarded, since the call is made only so that
                            // bad text throws; it uses the current culture, so whether a value
                            // such as "1,5" passes depends on the device locale.
                            Convert.ToDouble(edit.Text.Trim());
                        }
                    }
                }
                catch (FormatException)
                {
                    Toast.MakeText(this, "Please enter numbers only", ToastLength.Short).Show();
                    // Returning here writes nothing, so one bad field leaves all stored values as
                    // they were and keeps the screen open.
                    return;
                }

                ISharedPreferencesEditor prefEditor = prefsettings.Edit();
                foreach (var (edit, key) in fields)
                {
                    string value = edit.Text.Trim();
                    // Blank numeric fields are stored as "0" while a blank currency stays empty;
                    // for example an empty bfees field saves "0".
                    prefEditor.PutString(key, value == "" && key != "currency" ? "0" : value);
                }
                // Applied before Finish, so the new values are already in memory when the previous
                // screen resumes.
                prefEditor.Apply();

                Finish();
            };
        }
    }
}
