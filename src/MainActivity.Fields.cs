/*
 * Declares the state of the main launcher activity: references to its widgets, plus the
 * preference, ad, animation and numeric fields that the other parts of this partial class share.
 * Widgets come in numbered sets, eight buy rows and five sell rows, and the controls for row n
 * carry the suffix n, so one index ties a row's card, share and price inputs, fee views and
 * results together. No widget reference is assigned here, so each stays null until it is set
 * elsewhere. Value fields either have explicit initializers or take the C# defaults of 0, false
 * and null. NU and DFR are aliases for the NumberFormatInfo and DateTimeFormatInfo types.
 */
using System;
using System.Runtime.CompilerServices;
using System.Globalization;
using NU = System.Globalization.NumberFormatInfo;
using DFR = System.Globalization.DateTimeFormatInfo;
using Android.App;
using Android.Graphics;
using Android.Content;
using Android.Runtime;
using AndroidX.AppCompat.App;
using Android.Widget;
using Android.OS;
using AndroidX.CardView.Widget;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Gms.Ads;
using Miratix;

namespace Miratix
{
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme", MainLauncher = true)]
    public partial class MainActivity : AppCompatActivity, View.IOnTouchListener
    {
        #region Component Design...

        #region -Button..
        ImageButton btnoption;
        ImageButton btnfees;
        ImageButton btndown;
        ImageButton btnclear;
        #endregion

        #region -LinearLayout..
        LinearLayout linearstock, linone, stocky1;
        #endregion

        #region -RelativeLayout...
        RelativeLayout alloclinear1;
        #endregion

        #region -View...
        View content;
        #endregion

        #region -ScrollView..
        ScrollView scrollview;
        #endregion

        #region -TextView..
        TextView miratix, tvtest, btnfacebook, rrrprice;
        TextView btnalloc1, tpcurrency;
            
        /// <summary>
        /// There are eight pricec views, matching the eight buy cards, and five pricecs and sellcur
        /// views, matching the five sell cards.
        /// </summary>
        TextView pricec1, pricec2, pricec3, pricec4, pricec5, pricec6, pricec7, pricec8;
        TextView pricecs1, pricecs2, pricecs3, pricecs4, pricecs5;
        TextView sellcur1, sellcur2, sellcur3, sellcur4, sellcur5;
        TextView totalfees, stockkid, totalsharesbought, totalsharesonhand;
        TextView totalamount, totalsellamount, totalaveragepriceview, totalgainperc, totalgain, breakeven, tempshares, cutpercview, totalaverageprice;
        TextView totalaveragesellpriceview, totalaveragesellprice, totalbuygross, totalsellgross, positionsizehidden, closedba;
        TextView targetpriceamount, cutpriceamount, targetpercview;
        #endregion

        #region -EditText..
        /// <summary>
        /// tvstockcode is an EditText despite its prefix, so it takes input like the other fields
        /// on this line.
        /// </summary>
        EditText tvstockcode, targetpriceedit, cutpriceedit, editstring, edityear, edityearmonth;
        #endregion

        #region -LinearLayout..
        /// <summary>
        /// Buy rows run 1 to 8, and the controls for each row, from layout and card through inputs,
        /// fee views and results, share one suffix. Keep that suffix aligned across every set when
        /// you add or remove a row.
        /// </summary>
        LinearLayout buyfeeslayout1, buyfeeslayout2, buyfeeslayout3, buyfeeslayout4,
            buyfeeslayout5, buyfeeslayout6, buyfeeslayout7, buyfeeslayout8;
        #endregion

        #region -CardView..
        CardView buy1, buy2, buy3, buy4, buy5, buy6, buy7, buy8;
        #endregion

        #region -TextView..
        TextView txbuy1, txbuy2, txbuy3, txbuy4, txbuy5, txbuy6, txbuy7, txbuy8;
        #endregion

        #region -EditText..
        EditText buyshares1, buyshares2, buyshares3, buyshares4, buyshares5, buyshares6, buyshares7, buyshares8;
        EditText buyprice1, buyprice2, buyprice3, buyprice4, buyprice5, buyprice6, buyprice7, buyprice8;
        #endregion

        #region -TextView..
        TextView buynetamount1, buynetamount2, buynetamount3, buynetamount4, buynetamount5, buynetamount6, buynetamount7, buynetamount8;
        TextView buyaveprice1, buyaveprice2, buyaveprice3, buyaveprice4, buyaveprice5, buyaveprice6, buyaveprice7, buyaveprice8;
        #endregion

        #region -ImageButton..
        /// <summary>
        /// The declaration order here is mixed. Buy row 1 has no minus button, and plus
        /// ImageButtons exist only for rows 1 to 7.
        /// </summary>
        ImageButton btnbuyfeesshow1, btnbuyfeesshow2, btnbuyminus2, btnbuyplus1, btnbuyfeesshow3, btnbuyminus3, btnbuyplus2, btnbuyplus7,
            btnbuyfeesshow4, btnbuyminus4, btnbuyplus3, btnbuyfeesshow5, btnbuyminus5, btnbuyplus4, btnbuyfeesshow6, btnbuyminus6, btnbuyplus5,
            btnbuyfeesshow7, btnbuyminus7, btnbuyplus6, btnbuyfeesshow8, btnbuyminus8;
        #endregion

        #region -TextView..
        /// <summary>
        /// btnbuyplus8 and btnsellplus5 are TextViews, unlike the other plus controls, so only
        /// TextView members are available on them.
        /// </summary>
        TextView btnbuyplus8, btnsellplus5, tvbuycomm1, tvbuyvat1, tvbuypse1, tvbuysccp1, tvbuygross1, tvbuytotfees1;
        /// <summary>
        /// Each buy row has six fee views with the same suffixes (comm, vat, pse, sccp, gross,
        /// totfees), and the sell rows repeat that pattern.
        /// </summary>
        TextView tvbuycomm2, tvbuyvat2, tvbuypse2, tvbuysccp2, tvbuygross2, tvbuytotfees2, tvbuycomm3, tvbuyvat3, tvbuypse3, tvbuysccp3, tvbuygross3, tvbuytotfees3;
        TextView tvbuycomm4, tvbuyvat4, tvbuypse4, tvbuysccp4, tvbuygross4, tvbuytotfees4, tvbuycomm5, tvbuyvat5, tvbuypse5, tvbuysccp5, tvbuygross5, tvbuytotfees5;
        TextView tvbuycomm6, tvbuyvat6, tvbuypse6, tvbuysccp6, tvbuygross6, tvbuytotfees6, tvbuycomm7, tvbuyvat7, tvbuypse7, tvbuysccp7, tvbuygross7, tvbuytotfees7;
        TextView tvbuycomm8, tvbuyvat8, tvbuypse8, tvbuysccp8, tvbuygross8, tvbuytotfees8;
        #endregion

        #region -EditText..
        /// <summary>
        /// There is one manual-fee input per buy row. The bmf1 to bmf8 strings below match these in
        /// count and suffix.
        /// </summary>
        EditText buymanualfee1, buymanualfee2, buymanualfee3, buymanualfee4, buymanualfee5, buymanualfee6, buymanualfee7, buymanualfee8;
        #endregion

        #region -TextView..
        TextView buyhprice1, buyhprice2, buyhprice3, buyhprice4, buyhprice5, buyhprice6, buyhprice7, buyhprice8;
        #endregion

        #region -TextView..
        /// <summary>
        /// Each sell row has a triple of views (buyave, gain, gainperc), and gainlosssulat1 to 5
        /// add one more view per row.
        /// </summary>
        TextView sellbuyave1, sellgain1, sellgainperc1, sellbuyave2, sellgain2, sellgainperc2;
        TextView sellbuyave3, sellgain3, sellgainperc3, sellbuyave4, sellgain4, sellgainperc4;
        TextView sellbuyave5, sellgain5, sellgainperc5;
        TextView gainlosssulat1, gainlosssulat2, gainlosssulat3, gainlosssulat4, gainlosssulat5;
        #endregion

        #region -ImageButton..
        ImageButton btnrefreshsell1, btnrefreshsell2, btnrefreshsell3, btnrefreshsell4, btnrefreshsell5;
        #endregion

        #region -LinearLayout..
        LinearLayout sellfeeslayout1, sellfeeslayout2, sellfeeslayout3, sellfeeslayout4, sellfeeslayout5;
        #endregion

        #region -CardView..
        CardView sell1, sell2, sell3, sell4, sell5;
        #endregion

        #region -TextView..
        TextView txsell1, txsell2, txsell3, txsell4, txsell5;
        #endregion

        #region -EditText..
        EditText sellshares1, sellshares2, sellshares3, sellshares4, sellshares5;
        EditText sellprice1, sellprice2, sellprice3, sellprice4, sellprice5;
        #endregion

        #region -TextView..
        TextView sellnetamount1, sellnetamount2, sellnetamount3, sellnetamount4, sellnetamount5;
        TextView sellaveprice1, sellaveprice2, sellaveprice3, sellaveprice4, sellaveprice5;
        #endregion

        #region -ImageButton..
        /// <summary>
        /// Sell row 1 has no minus button, and sell plus ImageButtons exist only for rows 1 to 4.
        /// </summary>
        ImageButton btnsellfeesshow1, btnsellfeesshow2, btnsellminus2, btnsellplus1;
        ImageButton btnsellfeesshow3, btnsellminus3, btnsellplus2;
        ImageButton btnsellfeesshow4, btnsellminus4, btnsellplus3;
        ImageButton btnsellfeesshow5, btnsellminus5, btnsellplus4;
        #endregion

        #region -TextView..
        TextView tvsellcomm1, tvsellvat1, tvsellpse1, tvsellsccp1, tvsellgross1, tvselltotfees1;
        TextView tvsellcomm2, tvsellvat2, tvsellpse2, tvsellsccp2, tvsellgross2, tvselltotfees2;
        TextView tvsellcomm3, tvsellvat3, tvsellpse3, tvsellsccp3, tvsellgross3, tvselltotfees3;
        TextView tvsellcomm4, tvsellvat4, tvsellpse4, tvsellsccp4, tvsellgross4, tvselltotfees4;
        TextView tvsellcomm5, tvsellvat5, tvsellpse5, tvsellsccp5, tvsellgross5, tvselltotfees5;
        #endregion

        #region -EditText..
        EditText sellmanualfee1, sellmanualfee2, sellmanualfee3, sellmanualfee4, sellmanualfee5;
        #endregion

        #region -TextView..
        TextView sellhprice1, sellhprice2, sellhprice3, sellhprice4, sellhprice5;
        #endregion

        #region -ImageButton..
        ImageButton btnsellpaste1, btnsellpaste2, btnsellpaste3, btnsellpaste4, btnsellpaste5;
        #endregion

        #endregion

        #region Variables...

        #region -SharedPreferences...
        /// <summary>
        /// These are two preference handles. Both stay null until opened elsewhere.
        /// </summary>
        ISharedPreferences preflaman, prefsettings;
        #endregion

        #region -Bools..
        /// <summary>
        /// The explicit false here equals the C# default for bool.
        /// </summary>
        bool doublebacktoexitpressedonce = false;
        #endregion

        #region -Doubles..
        /// <summary>
        /// Buy-side numbers use a b prefix. The next line mirrors them with an s prefix and the
        /// same suffixes, and all of them start at 0.
        /// </summary>
        double bcommperc1, bcommperc2, bcommamount, bfees, bshares;
        double scommperc1, scommperc2, scommamount, sfees, sshares;
        double buycap, sellcap;
        #endregion

        #region -Int..
        /// <summary>
        /// Both ints default to 0 until they are assigned.
        /// </summary>
        int stockID, maybrokername;
        #endregion

        #region -LinearLayout..
        LinearLayout layout;
        #endregion

        #region -AdMob..
        /// <summary>
        /// These come from Google Mobile Ads (Android.Gms.Ads). Neither is created here.
        /// </summary>
        AdView adView;
        AdRequest adRequest;
        #endregion

        #region -Bool
        /// <summary>
        /// Boolean and bool are the same System.Boolean type, so these three flags differ only in
        /// name. All three start false.
        /// </summary>
        Boolean uno = false;
        bool dos = false;
        bool dus = false;
        #endregion

        #region -Views..
        CardView cardbar;
        #endregion

        #region -Animation...
        /// <summary>
        /// Two separate layout animation controllers, both unassigned here.
        /// </summary>
        LayoutAnimationController layoutanim, layoutanims;
        #endregion

        #region -Doubles..
        /// <summary>
        /// These zero initializers match the defaults for double.
        /// </summary>
        double volumed = 0;
        double riskd1 = 0.0;
        double riskd2 = 0.0;
        #endregion

        #region -Floats..
        /// <summary>
        /// The f suffix is needed because 0.0 alone is a double literal and cannot be assigned to a
        /// float without a cast.
        /// </summary>
        float _lastposition = 0.0f;
        #endregion

        #region -Bools..
        Boolean pageba = false;
        #endregion

        #region -Strings..
        /// <summary>
        /// String is an alias of string. This field starts empty rather than null, so string
        /// operations on it do not meet null before it is first assigned.
        /// </summary>
        String horders = "";
        #endregion

        #region -Doubles..
        /// <summary>
        /// The buy and sell fee totals start at zero. _portfolio has no initializer but also
        /// defaults to 0.0.
        /// </summary>
        double totalbuyfees = 0.0;
        double totalsellfees = 0.0;
        double _portfolio;

        #endregion

        #region -Strings..
        /// <summary>
        /// Unlike the bmf and smf strings, _currency has no initializer and starts null.
        /// </summary>
        string _currency;

        /// <summary>
        /// bmf1 to bmf8 pair by suffix with buy rows 1 to 8, and each starts as an empty string.
        /// </summary>
        string bmf1 = "";
        string bmf2 = "";
        string bmf3 = "";
        string bmf4 = "";
        string bmf5 = "";
        string bmf6 = "";
        string bmf7 = "";
        string bmf8 = "";
        /// <summary>
        /// smf1 to smf5 pair by suffix with the five sell rows and sellmanualfee1 to 5, and each
        /// starts empty.
        /// </summary>
        string smf1 = "";
        string smf2 = "";
        string smf3 = "";
        string smf4 = "";
        string smf5 = "";
        #endregion
        #endregion
    }
}
