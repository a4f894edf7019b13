using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using StandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Miratix.Tests
{
    /// <summary>Runs Miratix on the Android stand-in, as the device does, in a data folder of its own.</summary>
    public abstract class AppTest : IDisposable
    {
        /// <summary>
        /// xUnit makes a new object for each test, so each test gets a folder named by a fresh GUID
        /// and never sees another test's saved state.
        /// </summary>
        readonly string data = Path.Combine(Path.GetTempPath(), "miratix-test-" + Guid.NewGuid());
        protected Host Host;

        protected Host Launch() => Host = Host.Launch(typeof(MainActivity).Assembly, data);

        /// <summary>Launches with the fee rates of the issue: 0.25% and 0.03%, no fixed amount, 5 per lot of 1000.</summary>
        protected void LaunchWithRates(string cap = "0")
        {
            Launch();
            Settings().Edit().PutString("bcommperc1", "0.25").PutString("bcommperc2", "0.03").PutString("bshares", "1000").PutString("bfees", "5")
                .PutString("scommperc1", "0.25").PutString("scommperc2", "0.03").PutString("sshares", "1000").PutString("sfees", "5")
                .PutString("buycap", cap).PutString("portfolio", "100000").Apply();
            Restart();
        }

        protected void Restart()
        {
            Host.Stop();
            Launch();
        }

        protected static ISharedPreferences Settings() => Application.Context.GetSharedPreferences("settings", FileCreationMode.Private);

        protected string Text(string id) => Host.View<TextView>(id).Text;
        protected bool Shown(string id) => Host.View<View>(id).IsShown;

        protected void Buy(int row, string shares, string price)
        {
            // Field ids are the base name plus the row number, so row 2 types into buyshares2 and
            // buyprice2.
            Host.Type("buyshares" + row, shares);
            Host.Type("buyprice" + row, price);
        }

        protected void Sell(int row, string shares, string price)
        {
            Host.Type("sellshares" + row, shares);
            Host.Type("sellprice" + row, price);
        }

        public void Dispose()
        {
            if (Directory.Exists(data)) Directory.Delete(data, true);
        }
    }
}
