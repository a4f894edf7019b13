/*
 * Shows the static about layout and nothing else, with no input, state or saved data involved.
 */
using Android.App;
using Android.OS;
using AndroidX.AppCompat.App;

namespace Miratix
{
    [Activity(Label = "About", Theme = "@style/AppTheme")]
    public class AboutActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.about);
        }
    }
}
