/*
 * Counts launches in the "apprater" preferences and, from the seventh launch on, shows a dialog
 * asking for a rating. app_launched must run on each launch. It returns early once "dontshowagain"
 * is set; otherwise it saves the raised count and passes its editor to showRateDialog, whose
 * button handlers write through that editor. Rating or declining sets the flag for good, while
 * remind-me-later sets the count back to zero.
 */
using Android.Content;
using Android.Widget;

namespace Miratix
{
    // Asks the user to rate Miratix once it has been launched often enough.
    public class AppRater
    {
        const string APP_TITLE = "Miratix";
        const string APP_PNAME = "com.miratix.app";
        const int LAUNCHES_UNTIL_PROMPT = 7;

        public static void app_launched(Context mContext)
        {
            ISharedPreferences prefs = mContext.GetSharedPreferences("apprater", FileCreationMode.Private);
            if (prefs.GetBoolean("dontshowagain", false))
            {
                return;
            }

            ISharedPreferencesEditor editor = prefs.Edit();
            // The count is saved before the check, so the launch that shows the dialog counts too.
            // Closing the dialog without pressing a button leaves the count at seven or more, so
            // the dialog comes back on every later launch.
            long launch_count = prefs.GetLong("launch_count", 0) + 1;
            editor.PutLong("launch_count", launch_count);
            editor.Apply();

            if (launch_count >= LAUNCHES_UNTIL_PROMPT)
            {
                showRateDialog(mContext, editor);
            }
        }

        static void showRateDialog(Context mContext, ISharedPreferencesEditor editor)
        {
            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(mContext);
            builder.SetTitle("Rate " + APP_TITLE);
            builder.SetMessage("If you enjoy using " + APP_TITLE + ", please take a moment to rate it. Thanks for your support!");
            builder.SetPositiveButton("Rate " + APP_TITLE, (sender, args) =>
            {
                try
                {
                    mContext.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + APP_PNAME)));
                }
                catch (ActivityNotFoundException e)
                {
                    Toast.MakeText(mContext, e.Message, ToastLength.Short).Show();
                }
                // The flag is set even when the store page could not be opened, so a failed
                // attempt still ends the prompts.
                editor.PutBoolean("dontshowagain", true);
                editor.Apply();
            });
            builder.SetNeutralButton("Remind me later", (sender, args) =>
            {
                editor.PutLong("launch_count", 0);
                editor.Apply();
            });
            builder.SetNegativeButton("No, thanks", (sender, args) =>
            {
                editor.PutBoolean("dontshowagain", true);
                editor.Apply();
            });
            builder.Show();
        }
    }
}
