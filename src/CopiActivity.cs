/*
 * Copies a fixed set of string entries from the "laman" preferences into "copi" when the activity
 * is started with the "msg" extra equal to "x", then renders whatever "copi" holds as text. Keys()
 * is the one list of entries that gets copied, while Showcopi and Addrow read the same names back
 * by hand, so the two must stay in step. Without that extra, the activity only displays the last
 * copy kept.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.App;

namespace Miratix
{
    // Keeps a copy of the position that MainActivity saved to "laman" when it paused.
    [Activity(Label = "Copi", Theme = "@style/AppTheme")]
    public class CopiActivity : AppCompatActivity
    {
        #region Component Design...
        TextView txstockcode, noteText;
        #endregion

        #region -SharedPreferences...
        ISharedPreferences preflaman, prefcopi;
        #endregion

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.copi);

            txstockcode = FindViewById<TextView>(Resource.Id.txstockcode);
            noteText = FindViewById<TextView>(Resource.Id.noteText);

            preflaman = Application.Context.GetSharedPreferences("laman", FileCreationMode.Private);
            prefcopi = Application.Context.GetSharedPreferences("copi", FileCreationMode.Private);

            // Any other value of "msg", or no extra at all, skips the copy and leaves the previous
            // copy untouched.
            if (Intent.GetStringExtra("msg") == "x")
            {
                ISharedPreferencesEditor editprefcopi = prefcopi.Edit();
                foreach (string key in Keys())
                {
                    // Entries missing from "laman" are written as empty strings, so after any copy
                    // "stock" is no longer null and the rows are shown even if nothing had been
                    // saved.
                    editprefcopi.PutString(key, preflaman.GetString(key, string.Empty));
                }
                // Apply updates the in-memory preferences at once, so Showcopi below already reads
                // the new values.
                editprefcopi.Apply();
            }

            Showcopi();
        }

        /// <summary>
        /// Yields 1 + 8×3 + 5×4 + 2 = 47 keys: stock, three per buy row, four per sell row, then
        /// targetprice and cutprice.
        /// </summary>
        static IEnumerable<string> Keys()
        {
            yield return "stock";
            for (int i = 1; i <= 8; i++)
            {
                yield return "buyshare" + i;
                yield return "buyprice" + i;
                yield return "buymanualfee" + i;
            }
            for (int i = 1; i <= 5; i++)
            {
                yield return "sellshare" + i;
                yield return "sellprice" + i;
                yield return "sellbuyave" + i;
                yield return "sellmanualfee" + i;
            }
            yield return "targetprice";
            yield return "cutprice";
        }

        void Showcopi()
        {
            // A null default tells "never copied" apart from a stored empty string.
            string stk = prefcopi.GetString("stock", null);
            if (stk == null)
            {
                noteText.Text = "No copy kept yet: choose Save from the menu to keep one.";
                return;
            }
            txstockcode.Text = stk;

            List<string> rows = new List<string>();
            for (int i = 1; i <= 8; i++)
            {
                Addrow(rows, "Buy " + i, "buyshare" + i, "buyprice" + i, "buymanualfee" + i);
            }
            for (int i = 1; i <= 5; i++)
            {
                // sellbuyave is copied by Keys() but is not shown in these rows.
                Addrow(rows, "Sell " + i, "sellshare" + i, "sellprice" + i, "sellmanualfee" + i);
            }
            rows.Add("Target price: " + prefcopi.GetString("targetprice", string.Empty));
            rows.Add("Cut price: " + prefcopi.GetString("cutprice", string.Empty));
            noteText.Text = string.Join("\n", rows);
        }

        void Addrow(List<string> rows, string name, string shares, string price, string manualfee)
        {
            string s = prefcopi.GetString(shares, string.Empty);
            string p = prefcopi.GetString(price, string.Empty);
            string mf = prefcopi.GetString(manualfee, string.Empty);
            // A row appears when shares or price is non-empty, and a manual fee alone does not
            // make one; for example shares "100" with an empty price gives "Buy 1: 100 shares at
            // ".
            if (s != "" || p != "")
            {
                rows.Add(name + ": " + s + " shares at " + p + (mf != "" ? ", manual fee " + mf : ""));
            }
        }
    }
}
