/*
 * Sets up the activity's trading calculator screen: it inflates the main layout, binds every input
 * and output view to a field, seeds default settings on first run, starts the Mobile Ads SDK and
 * wires all event handlers. The screen holds eight buy rows and five sell rows. Each row has
 * shares, price and manual-fee inputs plus computed fee, gross, net and average views. Edits flow
 * from row inputs through per-row helpers into TextChanged chains that refresh totals, target and
 * stop percentages, break-even and gain. Binding must finish before wiring, because every handler
 * touches fields assigned here. Plus/minus buttons, a popup menu, a collapse toggle and the scroll
 * listener then only switch views between visible and hidden.
 */
using Android.App;
using Android.Content;
using Android.Text;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.CardView.Widget;
using Android.OS;
using Android.Views.Animations;
using Android.Views;
using Xamarin.Essentials;
using System;
using Android.Gms.Ads;
using Android.Graphics;
using Android.Net;
using Java.Lang;

namespace Miratix  
{  
    public partial class MainActivity : AppCompatActivity, View.IOnTouchListener
    {
        /// <summary>
        /// Runs once per activity instance. Every later step depends on the one before it: the
        /// layout first, then the field lookups, then preferences and handlers. A handler
        /// subscribed before its field is assigned would throw a NullReferenceException on first
        /// use.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Android requires the base OnCreate to run before the activity touches its window or
            // views.
            base.OnCreate(savedInstanceState);            
            // Xamarin.Essentials needs the current activity and its saved state before any of its
            // APIs are used.
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            // Every FindViewById below searches this inflated hierarchy. An id missing from
            // activity_main returns null, and the first handler subscription or property set on
            // that field then throws.
            SetContentView(Resource.Layout.activity_main);

            // Flag and mask are the same value, so only the hardware-acceleration bit of this
            // window changes and the other window flags stay as they were.
            Window.SetFlags(WindowManagerFlags.HardwareAccelerated, WindowManagerFlags.HardwareAccelerated);

            // cardbar is shown and hidden from two places, the btndown toggle and the scroll
            // listener, which coordinate through the up and pers fields.
            cardbar = FindViewById<CardView>(Resource.Id.cardbar);
            miratix = FindViewById<TextView>(Resource.Id.miratix);
            stockkid = FindViewById<TextView>(Resource.Id.stockkid);

            // tvstockcode and btnoption are bound here; btnoption later opens the popup menu or
            // clears the screen, depending on normalpageba.
            tvstockcode = FindViewById<EditText>(Resource.Id.tvstockcode);
            btnoption = FindViewById<ImageButton>(Resource.Id.btnoption);

            // These total views are outputs. Their TextChanged subscriptions further down start
            // the next round of calculations, so writing text into one of them refreshes the views
            // that depend on it.
            totalsharesbought = FindViewById<TextView>(Resource.Id.totalsharesbought);
            totalsharesonhand = FindViewById<TextView>(Resource.Id.totalsharesonhand);
            totalamount = FindViewById<TextView>(Resource.Id.totalamount);
            totalsellamount = FindViewById<TextView>(Resource.Id.totalsellamount);
            totalaverageprice = FindViewById<TextView>(Resource.Id.totalaverageprice);
            totalaveragepriceview = FindViewById<TextView>(Resource.Id.totalaveragepriceview);
            totalaveragesellprice = FindViewById<TextView>(Resource.Id.totalaveragesellprice);
            totalaveragesellpriceview = FindViewById<TextView>(Resource.Id.totalaveragesellpriceview);
            totalbuygross = FindViewById<TextView>(Resource.Id.totalbuygross);
            totalsellgross = FindViewById<TextView>(Resource.Id.totalsellgross);
            totalfees = FindViewById<TextView>(Resource.Id.totalfees);
            totalgainperc = FindViewById<TextView>(Resource.Id.totalgainperc);
            totalgain = FindViewById<TextView>(Resource.Id.totalgain);
            tpcurrency = FindViewById<TextView>(Resource.Id.tpcurrency);
            breakeven = FindViewById<TextView>(Resource.Id.breakeven);

            // targetpriceedit and cutpriceedit each have a focus handler below that formats
            // numbers, and a named TextChanged handler. targetpercview, targetpriceamount,
            // cutpercview and cutpriceamount are passed to helpers or read by the allocation
            // dialog.
            targetpriceedit = FindViewById<EditText>(Resource.Id.targetpriceedit);
            targetpercview = FindViewById<TextView>(Resource.Id.targetpercview);
            targetpriceamount = FindViewById<TextView>(Resource.Id.targetpriceamount);

            closedba = FindViewById<TextView>(Resource.Id.closedba);

            tvtest = FindViewById<TextView>(Resource.Id.tvtest);

            // positionsizehidden is the output view passed to GetPositionSize at the end of the
            // shares-on-hand handler.
            positionsizehidden = FindViewById<TextView>(Resource.Id.positionsizehidden);            

            // btnalloc1 reads cutpriceamount's text, negates it and treats the result as the
            // amount at risk.
            cutpriceamount = FindViewById<TextView>(Resource.Id.cutpriceamount);
            cutpriceedit = FindViewById<EditText>(Resource.Id.cutpriceedit);
            cutpercview = FindViewById<TextView>(Resource.Id.cutpercview);

            rrrprice = FindViewById<TextView>(Resource.Id.rrrprice);

            // btnalloc1 is a TextView, not a Button, so it is made clickable and focusable here
            // before its Click handler is attached further down.
            alloclinear1 = FindViewById<RelativeLayout>(Resource.Id.alloclinear1);
            btnalloc1 = FindViewById<TextView>(Resource.Id.btnalloc1);
            btnalloc1.Clickable = true;
            btnalloc1.Focusable = true;

            // stocky1 gets this activity as its touch listener on the last line of OnCreate.
            // btnfees and btndown get Click handlers.
            stocky1 = FindViewById<LinearLayout>(Resource.Id.stocky1);
            btnfees = FindViewById<ImageButton>(Resource.Id.btnfees);
            btndown = FindViewById<ImageButton>(Resource.Id.btndown);

            // btndown swaps linearstock and cardbar. scrollview's scroll position also hides or
            // shows cardbar.
            linearstock = FindViewById<LinearLayout>(Resource.Id.linearstock);
            scrollview = FindViewById<ScrollView>(Resource.Id.scrollview);

            //FFAs         
            pricec1 = FindViewById<TextView>(Resource.Id.pricec1);
            pricec2 = FindViewById<TextView>(Resource.Id.pricec2);
            pricec3 = FindViewById<TextView>(Resource.Id.pricec3);
            pricec4 = FindViewById<TextView>(Resource.Id.pricec4);
            pricec5 = FindViewById<TextView>(Resource.Id.pricec5);
            pricec6 = FindViewById<TextView>(Resource.Id.pricec6);
            pricec7 = FindViewById<TextView>(Resource.Id.pricec7);
            pricec8 = FindViewById<TextView>(Resource.Id.pricec8);
            pricecs1 = FindViewById<TextView>(Resource.Id.pricecs1);
            pricecs2 = FindViewById<TextView>(Resource.Id.pricecs2);
            pricecs3 = FindViewById<TextView>(Resource.Id.pricecs3);
            pricecs4 = FindViewById<TextView>(Resource.Id.pricecs4);
            pricecs5 = FindViewById<TextView>(Resource.Id.pricecs5);

            //Buy layouts
            buyfeeslayout1 = FindViewById<LinearLayout>(Resource.Id.buyfeeslayout1);
            // The eight buy fee panels are opened and closed by the matching btnbuyfeesshowN
            // button through Btnfeesshow_Click.
            buyfeeslayout2 = FindViewById<LinearLayout>(Resource.Id.buyfeeslayout2);
            buyfeeslayout3 = FindViewById<LinearLayout>(Resource.Id.buyfeeslayout3);
            buyfeeslayout4 = FindViewById<LinearLayout>(Resource.Id.buyfeeslayout4);
            buyfeeslayout5 = FindViewById<LinearLayout>(Resource.Id.buyfeeslayout5);
            buyfeeslayout6 = FindViewById<LinearLayout>(Resource.Id.buyfeeslayout6);
            buyfeeslayout7 = FindViewById<LinearLayout>(Resource.Id.buyfeeslayout7);
            buyfeeslayout8 = FindViewById<LinearLayout>(Resource.Id.buyfeeslayout8);
            
            // Row 1 has only a plus button and rows 2 to 7 have a plus and a minus. Row 8 has a
            // minus plus a btnbuyplus8 TextView that opens CopiActivity instead of adding a row.
            btnbuyplus1 = FindViewById<ImageButton>(Resource.Id.btnbuyplus1);
            btnbuyminus2 = FindViewById<ImageButton>(Resource.Id.btnbuyminus2);
            btnbuyplus2 = FindViewById<ImageButton>(Resource.Id.btnbuyplus2);
            btnbuyminus3 = FindViewById<ImageButton>(Resource.Id.btnbuyminus3);
            btnbuyplus3 = FindViewById<ImageButton>(Resource.Id.btnbuyplus3);
            btnbuyminus4 = FindViewById<ImageButton>(Resource.Id.btnbuyminus4);
            btnbuyplus4 = FindViewById<ImageButton>(Resource.Id.btnbuyplus4);
            btnbuyminus5 = FindViewById<ImageButton>(Resource.Id.btnbuyminus5);
            btnbuyplus5 = FindViewById<ImageButton>(Resource.Id.btnbuyplus5);
            btnbuyminus6 = FindViewById<ImageButton>(Resource.Id.btnbuyminus6);
            btnbuyplus6 = FindViewById<ImageButton>(Resource.Id.btnbuyplus6);
            btnbuyminus7 = FindViewById<ImageButton>(Resource.Id.btnbuyminus7);
            btnbuyplus7 = FindViewById<ImageButton>(Resource.Id.btnbuyplus7);
            btnbuyminus8 = FindViewById<ImageButton>(Resource.Id.btnbuyminus8);
            // btnbuyplus8 is a TextView, so it needs Focusable and Clickable to respond like the
            // ImageButtons. Its visibility is driven by the shares-on-hand handler.
            btnbuyplus8 = FindViewById<TextView>(Resource.Id.btnbuyplus8);
            btnbuyplus8.Focusable = true;
            btnbuyplus8.Clickable = true;

            // These commission, VAT, pse and sccp views, two per row, are passed with the other
            // row views to Getbuyfeesformanual, which runs whenever that row's buyhpriceN text
            // changes.
            tvbuycomm1 = FindViewById<TextView>(Resource.Id.tvbuycomm1);
            tvbuyvat1 = FindViewById<TextView>(Resource.Id.tvbuyvat1);
            tvbuycomm2 = FindViewById<TextView>(Resource.Id.tvbuycomm2);
            tvbuyvat2 = FindViewById<TextView>(Resource.Id.tvbuyvat2);
            tvbuycomm3 = FindViewById<TextView>(Resource.Id.tvbuycomm3);
            tvbuyvat3 = FindViewById<TextView>(Resource.Id.tvbuyvat3);
            tvbuycomm4 = FindViewById<TextView>(Resource.Id.tvbuycomm4);
            tvbuyvat4 = FindViewById<TextView>(Resource.Id.tvbuyvat4);
            tvbuycomm5 = FindViewById<TextView>(Resource.Id.tvbuycomm5);
            tvbuyvat5 = FindViewById<TextView>(Resource.Id.tvbuyvat5);
            tvbuycomm6 = FindViewById<TextView>(Resource.Id.tvbuycomm6);
            tvbuyvat6 = FindViewById<TextView>(Resource.Id.tvbuyvat6);
            tvbuycomm7 = FindViewById<TextView>(Resource.Id.tvbuycomm7);
            tvbuyvat7 = FindViewById<TextView>(Resource.Id.tvbuyvat7);
            tvbuycomm8 = FindViewById<TextView>(Resource.Id.tvbuycomm8);
            tvbuyvat8 = FindViewById<TextView>(Resource.Id.tvbuyvat8);

            tvbuypse1 = FindViewById<TextView>(Resource.Id.tvbuypse1);
            tvbuysccp1 = FindViewById<TextView>(Resource.Id.tvbuysccp1);
            tvbuypse2 = FindViewById<TextView>(Resource.Id.tvbuypse2);
            tvbuysccp2 = FindViewById<TextView>(Resource.Id.tvbuysccp2);
            tvbuypse3 = FindViewById<TextView>(Resource.Id.tvbuypse3);
            tvbuysccp3 = FindViewById<TextView>(Resource.Id.tvbuysccp3);
            tvbuypse4 = FindViewById<TextView>(Resource.Id.tvbuypse4);
            tvbuysccp4 = FindViewById<TextView>(Resource.Id.tvbuysccp4);
            tvbuypse5 = FindViewById<TextView>(Resource.Id.tvbuypse5);
            tvbuysccp5 = FindViewById<TextView>(Resource.Id.tvbuysccp5);
            tvbuypse6 = FindViewById<TextView>(Resource.Id.tvbuypse6);
            tvbuysccp6 = FindViewById<TextView>(Resource.Id.tvbuysccp6);
            tvbuypse7 = FindViewById<TextView>(Resource.Id.tvbuypse7);
            tvbuysccp7 = FindViewById<TextView>(Resource.Id.tvbuysccp7);
            tvbuypse8 = FindViewById<TextView>(Resource.Id.tvbuypse8);
            tvbuysccp8 = FindViewById<TextView>(Resource.Id.tvbuysccp8);

            // Gross and total-fee views for each buy row; their TextChanged events are routed into
            // the shared Buygross_TextChanged and Tvbuytotfees_TextChanged handlers.
            tvbuygross1 = FindViewById<TextView>(Resource.Id.tvbuygross1);
            tvbuytotfees1 = FindViewById<TextView>(Resource.Id.tvbuytotfees1);
            tvbuygross2 = FindViewById<TextView>(Resource.Id.tvbuygross2);
            tvbuytotfees2 = FindViewById<TextView>(Resource.Id.tvbuytotfees2);
            tvbuygross3 = FindViewById<TextView>(Resource.Id.tvbuygross3);
            tvbuytotfees3 = FindViewById<TextView>(Resource.Id.tvbuytotfees3);
            tvbuygross4 = FindViewById<TextView>(Resource.Id.tvbuygross4);
            tvbuytotfees4 = FindViewById<TextView>(Resource.Id.tvbuytotfees4);
            tvbuygross5 = FindViewById<TextView>(Resource.Id.tvbuygross5);
            tvbuytotfees5 = FindViewById<TextView>(Resource.Id.tvbuytotfees5);
            tvbuygross6 = FindViewById<TextView>(Resource.Id.tvbuygross6);
            tvbuytotfees6 = FindViewById<TextView>(Resource.Id.tvbuytotfees6);
            tvbuygross7 = FindViewById<TextView>(Resource.Id.tvbuygross7);
            tvbuytotfees7 = FindViewById<TextView>(Resource.Id.tvbuytotfees7);
            tvbuygross8 = FindViewById<TextView>(Resource.Id.tvbuygross8);
            tvbuytotfees8 = FindViewById<TextView>(Resource.Id.tvbuytotfees8);

            //CardViews
            buy2 = FindViewById<CardView>(Resource.Id.buy2);
            txbuy1 = FindViewById<TextView>(Resource.Id.txbuy1);

            buy3 = FindViewById<CardView>(Resource.Id.buy3);
            txbuy2 = FindViewById<TextView>(Resource.Id.txbuy2);

            buy4 = FindViewById<CardView>(Resource.Id.buy4);
            txbuy3 = FindViewById<TextView>(Resource.Id.txbuy3);

            buy5 = FindViewById<CardView>(Resource.Id.buy5);
            txbuy4 = FindViewById<TextView>(Resource.Id.txbuy4);

            buy6 = FindViewById<CardView>(Resource.Id.buy6);
            txbuy5 = FindViewById<TextView>(Resource.Id.txbuy5);

            buy7 = FindViewById<CardView>(Resource.Id.buy7);
            txbuy6 = FindViewById<TextView>(Resource.Id.txbuy6);

            buy1 = FindViewById<CardView>(Resource.Id.buy1);
            txbuy7 = FindViewById<TextView>(Resource.Id.txbuy7);

            buy8 = FindViewById<CardView>(Resource.Id.buy8);
            txbuy8 = FindViewById<TextView>(Resource.Id.txbuy8);

            // The per-row input fields. Each shares and price field gets its own numbered
            // FocusChange and TextChanged handlers below.
            buyshares1 = FindViewById<EditText>(Resource.Id.buyshares1);
            buyprice1 = FindViewById<EditText>(Resource.Id.buyprice1);
            buyshares2 = FindViewById<EditText>(Resource.Id.buyshares2);
            buyprice2 = FindViewById<EditText>(Resource.Id.buyprice2);
            buyshares3 = FindViewById<EditText>(Resource.Id.buyshares3);
            buyprice3 = FindViewById<EditText>(Resource.Id.buyprice3);
            buyshares4 = FindViewById<EditText>(Resource.Id.buyshares4);
            buyprice4 = FindViewById<EditText>(Resource.Id.buyprice4);
            buyshares5 = FindViewById<EditText>(Resource.Id.buyshares5);
            buyprice5 = FindViewById<EditText>(Resource.Id.buyprice5);
            buyshares6 = FindViewById<EditText>(Resource.Id.buyshares6);
            buyprice6 = FindViewById<EditText>(Resource.Id.buyprice6);
            buyshares7 = FindViewById<EditText>(Resource.Id.buyshares7);
            buyprice7 = FindViewById<EditText>(Resource.Id.buyprice7);
            buyshares8 = FindViewById<EditText>(Resource.Id.buyshares8);
            buyprice8 = FindViewById<EditText>(Resource.Id.buyprice8);

            // Net amount and average price for each buy row. Only the buynetamountN views get a
            // TextChanged subscription (to Buynetamount_TextChanged).
            buynetamount1 = FindViewById<TextView>(Resource.Id.buynetamount1);
            buyaveprice1 = FindViewById<TextView>(Resource.Id.buyaveprice1);
            buynetamount2 = FindViewById<TextView>(Resource.Id.buynetamount2);
            buyaveprice2 = FindViewById<TextView>(Resource.Id.buyaveprice2);
            buynetamount3 = FindViewById<TextView>(Resource.Id.buynetamount3);
            buyaveprice3 = FindViewById<TextView>(Resource.Id.buyaveprice3);
            buynetamount4 = FindViewById<TextView>(Resource.Id.buynetamount4);
            buyaveprice4 = FindViewById<TextView>(Resource.Id.buyaveprice4);
            buynetamount5 = FindViewById<TextView>(Resource.Id.buynetamount5);
            buyaveprice5 = FindViewById<TextView>(Resource.Id.buyaveprice5);
            buynetamount6 = FindViewById<TextView>(Resource.Id.buynetamount6);
            buyaveprice6 = FindViewById<TextView>(Resource.Id.buyaveprice6);
            buynetamount7 = FindViewById<TextView>(Resource.Id.buynetamount7);
            buyaveprice7 = FindViewById<TextView>(Resource.Id.buyaveprice7);
            buynetamount8 = FindViewById<TextView>(Resource.Id.buynetamount8);
            buyaveprice8 = FindViewById<TextView>(Resource.Id.buyaveprice8);

            // buymanualfeeN feeds Buymanualfee{N}_TextChanged. buyhpriceN is the view whose
            // TextChanged reruns Getbuyfeesformanual for its row, so writing to it is what
            // recomputes that row's fees.
            buymanualfee1 = FindViewById<EditText>(Resource.Id.buymanualfee1);
            buyhprice1 = FindViewById<TextView>(Resource.Id.buyhprice1);
            buymanualfee2 = FindViewById<EditText>(Resource.Id.buymanualfee2);
            buyhprice2 = FindViewById<TextView>(Resource.Id.buyhprice2);
            buymanualfee3 = FindViewById<EditText>(Resource.Id.buymanualfee3);
            buyhprice3 = FindViewById<TextView>(Resource.Id.buyhprice3);
            buymanualfee4 = FindViewById<EditText>(Resource.Id.buymanualfee4);
            buyhprice4 = FindViewById<TextView>(Resource.Id.buyhprice4);
            buymanualfee5 = FindViewById<EditText>(Resource.Id.buymanualfee5);
            buyhprice5 = FindViewById<TextView>(Resource.Id.buyhprice5);
            buymanualfee6 = FindViewById<EditText>(Resource.Id.buymanualfee6);
            buyhprice6 = FindViewById<TextView>(Resource.Id.buyhprice6);
            buymanualfee7 = FindViewById<EditText>(Resource.Id.buymanualfee7);
            buyhprice7 = FindViewById<TextView>(Resource.Id.buyhprice7);
            buymanualfee8 = FindViewById<EditText>(Resource.Id.buymanualfee8);
            buyhprice8 = FindViewById<TextView>(Resource.Id.buyhprice8);

            // Fee-panel toggles, one per buy row, each paired with its buyfeeslayoutN in the click
            // wiring.
            btnbuyfeesshow1 = FindViewById<ImageButton>(Resource.Id.btnbuyfeesshow1);
            btnbuyfeesshow2 = FindViewById<ImageButton>(Resource.Id.btnbuyfeesshow2);
            btnbuyfeesshow3 = FindViewById<ImageButton>(Resource.Id.btnbuyfeesshow3);
            btnbuyfeesshow4 = FindViewById<ImageButton>(Resource.Id.btnbuyfeesshow4);
            btnbuyfeesshow5 = FindViewById<ImageButton>(Resource.Id.btnbuyfeesshow5);
            btnbuyfeesshow6 = FindViewById<ImageButton>(Resource.Id.btnbuyfeesshow6);
            btnbuyfeesshow7 = FindViewById<ImageButton>(Resource.Id.btnbuyfeesshow7);
            btnbuyfeesshow8 = FindViewById<ImageButton>(Resource.Id.btnbuyfeesshow8);

            //Sell Card

            gainlosssulat1 = FindViewById<TextView>(Resource.Id.gainlosssulat1);
            // gainlosssulatN and sellbuyaveN are passed into Getsellfeesformanual with the sell
            // row's other views. sellbuyaveN is also handed to Btnrefreshsell_Click.
            sellbuyave1 = FindViewById<TextView>(Resource.Id.sellbuyave1);
            gainlosssulat2 = FindViewById<TextView>(Resource.Id.gainlosssulat2);
            sellbuyave2 = FindViewById<TextView>(Resource.Id.sellbuyave2);
            gainlosssulat3 = FindViewById<TextView>(Resource.Id.gainlosssulat3);
            sellbuyave3 = FindViewById<TextView>(Resource.Id.sellbuyave3);
            gainlosssulat4 = FindViewById<TextView>(Resource.Id.gainlosssulat4);
            sellbuyave4 = FindViewById<TextView>(Resource.Id.sellbuyave4);
            gainlosssulat5 = FindViewById<TextView>(Resource.Id.gainlosssulat5);
            sellbuyave5 = FindViewById<TextView>(Resource.Id.sellbuyave5);

            // Each refresh button calls Btnrefreshsell_Click with its own row's price, shares,
            // sellbuyave and manual-fee views.
            btnrefreshsell1 = FindViewById<ImageButton>(Resource.Id.btnrefreshsell1);
            btnrefreshsell2 = FindViewById<ImageButton>(Resource.Id.btnrefreshsell2);
            btnrefreshsell3 = FindViewById<ImageButton>(Resource.Id.btnrefreshsell3);
            btnrefreshsell4 = FindViewById<ImageButton>(Resource.Id.btnrefreshsell4);
            btnrefreshsell5 = FindViewById<ImageButton>(Resource.Id.btnrefreshsell5);

            sellfeeslayout1 = FindViewById<LinearLayout>(Resource.Id.sellfeeslayout1);
            sellfeeslayout2 = FindViewById<LinearLayout>(Resource.Id.sellfeeslayout2);
            sellfeeslayout3 = FindViewById<LinearLayout>(Resource.Id.sellfeeslayout3);
            sellfeeslayout4 = FindViewById<LinearLayout>(Resource.Id.sellfeeslayout4);
            sellfeeslayout5 = FindViewById<LinearLayout>(Resource.Id.sellfeeslayout5);

            // Sell rows mirror the buy rows with five cards instead of eight. btnsellplus5 is a
            // TextView that opens CopiActivity, so it is made clickable like btnbuyplus8.
            btnsellplus1 = FindViewById<ImageButton>(Resource.Id.btnsellplus1);
            btnsellminus2 = FindViewById<ImageButton>(Resource.Id.btnsellminus2);
            btnsellplus2 = FindViewById<ImageButton>(Resource.Id.btnsellplus2);
            btnsellminus3 = FindViewById<ImageButton>(Resource.Id.btnsellminus3);
            btnsellplus3 = FindViewById<ImageButton>(Resource.Id.btnsellplus3);
            btnsellminus4 = FindViewById<ImageButton>(Resource.Id.btnsellminus4);
            btnsellplus4 = FindViewById<ImageButton>(Resource.Id.btnsellplus4);
            btnsellminus5 = FindViewById<ImageButton>(Resource.Id.btnsellminus5);
            btnsellplus5 = FindViewById<TextView>(Resource.Id.btnsellplus5);
            btnsellplus5.Focusable = true;
            btnsellplus5.Clickable = true;

            // Sell-side fee breakdown views, grouped per row and passed to Getsellfeesformanual.
            tvsellcomm1 = FindViewById<TextView>(Resource.Id.tvsellcomm1);
            tvsellvat1 = FindViewById<TextView>(Resource.Id.tvsellvat1);
            tvsellcomm2 = FindViewById<TextView>(Resource.Id.tvsellcomm2);
            tvsellvat2 = FindViewById<TextView>(Resource.Id.tvsellvat2);
            tvsellcomm3 = FindViewById<TextView>(Resource.Id.tvsellcomm3);
            tvsellvat3 = FindViewById<TextView>(Resource.Id.tvsellvat3);
            tvsellcomm4 = FindViewById<TextView>(Resource.Id.tvsellcomm4);
            tvsellvat4 = FindViewById<TextView>(Resource.Id.tvsellvat4);
            tvsellcomm5 = FindViewById<TextView>(Resource.Id.tvsellcomm5);
            tvsellvat5 = FindViewById<TextView>(Resource.Id.tvsellvat5);

            tvsellpse1 = FindViewById<TextView>(Resource.Id.tvsellpse1);
            tvsellsccp1 = FindViewById<TextView>(Resource.Id.tvsellsccp1);
            tvsellpse2 = FindViewById<TextView>(Resource.Id.tvsellpse2);
            tvsellsccp2 = FindViewById<TextView>(Resource.Id.tvsellsccp2);
            tvsellpse3 = FindViewById<TextView>(Resource.Id.tvsellpse3);
            tvsellsccp3 = FindViewById<TextView>(Resource.Id.tvsellsccp3);
            tvsellpse4 = FindViewById<TextView>(Resource.Id.tvsellpse4);
            tvsellsccp4 = FindViewById<TextView>(Resource.Id.tvsellsccp4);
            tvsellpse5 = FindViewById<TextView>(Resource.Id.tvsellpse5);
            tvsellsccp5 = FindViewById<TextView>(Resource.Id.tvsellsccp5);

            // Sell gross and total-fee views, routed into Sellgross_TextChanged and
            // Tvselltotfees_TextChanged.
            tvsellgross1 = FindViewById<TextView>(Resource.Id.tvsellgross1);
            tvselltotfees1 = FindViewById<TextView>(Resource.Id.tvselltotfees1);
            tvsellgross2 = FindViewById<TextView>(Resource.Id.tvsellgross2);
            tvselltotfees2 = FindViewById<TextView>(Resource.Id.tvselltotfees2);
            tvsellgross3 = FindViewById<TextView>(Resource.Id.tvsellgross3);
            tvselltotfees3 = FindViewById<TextView>(Resource.Id.tvselltotfees3);
            tvsellgross4 = FindViewById<TextView>(Resource.Id.tvsellgross4);
            tvselltotfees4 = FindViewById<TextView>(Resource.Id.tvselltotfees4);
            tvsellgross5 = FindViewById<TextView>(Resource.Id.tvsellgross5);
            tvselltotfees5 = FindViewById<TextView>(Resource.Id.tvselltotfees5);

            sell1 = FindViewById<CardView>(Resource.Id.sell1);
            sell2 = FindViewById<CardView>(Resource.Id.sell2);
            sell3 = FindViewById<CardView>(Resource.Id.sell3);
            sell4 = FindViewById<CardView>(Resource.Id.sell4);
            sell5 = FindViewById<CardView>(Resource.Id.sell5);

            // Sell inputs for each row. TextChanged and FocusChange are wired per row in the Sell
            // Listener block.
            sellshares1 = FindViewById<EditText>(Resource.Id.sellshares1);
            sellprice1 = FindViewById<EditText>(Resource.Id.sellprice1);
            sellshares2 = FindViewById<EditText>(Resource.Id.sellshares2);
            sellprice2 = FindViewById<EditText>(Resource.Id.sellprice2);
            sellshares3 = FindViewById<EditText>(Resource.Id.sellshares3);
            sellprice3 = FindViewById<EditText>(Resource.Id.sellprice3);
            sellshares4 = FindViewById<EditText>(Resource.Id.sellshares4);
            sellprice4 = FindViewById<EditText>(Resource.Id.sellprice4);
            sellshares5 = FindViewById<EditText>(Resource.Id.sellshares5);
            sellprice5 = FindViewById<EditText>(Resource.Id.sellprice5);

            sellnetamount1 = FindViewById<TextView>(Resource.Id.sellnetamount1);
            sellaveprice1 = FindViewById<TextView>(Resource.Id.sellaveprice1);
            sellnetamount2 = FindViewById<TextView>(Resource.Id.sellnetamount2);
            sellaveprice2 = FindViewById<TextView>(Resource.Id.sellaveprice2);
            sellnetamount3 = FindViewById<TextView>(Resource.Id.sellnetamount3);
            sellaveprice3 = FindViewById<TextView>(Resource.Id.sellaveprice3);
            sellnetamount4 = FindViewById<TextView>(Resource.Id.sellnetamount4);
            sellaveprice4 = FindViewById<TextView>(Resource.Id.sellaveprice4);
            sellnetamount5 = FindViewById<TextView>(Resource.Id.sellnetamount5);
            sellaveprice5 = FindViewById<TextView>(Resource.Id.sellaveprice5);

            // sellhpriceN's TextChanged reruns Getsellfeesformanual for that sell row.
            // sellmanualfeeN has its own numbered handler.
            sellmanualfee1 = FindViewById<EditText>(Resource.Id.sellmanualfee1);
            sellhprice1 = FindViewById<TextView>(Resource.Id.sellhprice1);
            sellmanualfee2 = FindViewById<EditText>(Resource.Id.sellmanualfee2);
            sellhprice2 = FindViewById<TextView>(Resource.Id.sellhprice2);
            sellmanualfee3 = FindViewById<EditText>(Resource.Id.sellmanualfee3);
            sellhprice3 = FindViewById<TextView>(Resource.Id.sellhprice3);
            sellmanualfee4 = FindViewById<EditText>(Resource.Id.sellmanualfee4);
            sellhprice4 = FindViewById<TextView>(Resource.Id.sellhprice4);
            sellmanualfee5 = FindViewById<EditText>(Resource.Id.sellmanualfee5);
            sellhprice5 = FindViewById<TextView>(Resource.Id.sellhprice5);

            btnsellfeesshow1 = FindViewById<ImageButton>(Resource.Id.btnsellfeesshow1);
            btnsellfeesshow2 = FindViewById<ImageButton>(Resource.Id.btnsellfeesshow2);
            btnsellfeesshow3 = FindViewById<ImageButton>(Resource.Id.btnsellfeesshow3);
            btnsellfeesshow4 = FindViewById<ImageButton>(Resource.Id.btnsellfeesshow4);
            btnsellfeesshow5 = FindViewById<ImageButton>(Resource.Id.btnsellfeesshow5);

            // Paste buttons copy into the matching sellsharesN through Btnsellpaste_Click. They
            // are shown or hidden as a group by btnsellpastevisible and btnsellpastegone,
            // depending on the shares-on-hand text.
            btnsellpaste1 = FindViewById<ImageButton>(Resource.Id.btnsellpaste1);
            btnsellpaste2 = FindViewById<ImageButton>(Resource.Id.btnsellpaste2);
            btnsellpaste3 = FindViewById<ImageButton>(Resource.Id.btnsellpaste3);
            btnsellpaste4 = FindViewById<ImageButton>(Resource.Id.btnsellpaste4);
            btnsellpaste5 = FindViewById<ImageButton>(Resource.Id.btnsellpaste5);

            // Each sellcurN label is shown only while its sellgainN has text; see the TextChanged
            // handlers below.
            sellcur1 = FindViewById<TextView>(Resource.Id.sellcur1);
            sellgain1 = FindViewById<TextView>(Resource.Id.sellgain1);
            sellgainperc1 = FindViewById<TextView>(Resource.Id.sellgainperc1);
            sellcur2 = FindViewById<TextView>(Resource.Id.sellcur2);
            sellgain2 = FindViewById<TextView>(Resource.Id.sellgain2);
            sellgainperc2 = FindViewById<TextView>(Resource.Id.sellgainperc2);
            sellcur3 = FindViewById<TextView>(Resource.Id.sellcur3);
            sellgain3 = FindViewById<TextView>(Resource.Id.sellgain3);
            sellgainperc3 = FindViewById<TextView>(Resource.Id.sellgainperc3);
            sellcur4 = FindViewById<TextView>(Resource.Id.sellcur4);
            sellgain4 = FindViewById<TextView>(Resource.Id.sellgain4);
            sellgainperc4 = FindViewById<TextView>(Resource.Id.sellgainperc4);
            sellcur5 = FindViewById<TextView>(Resource.Id.sellcur5);
            sellgain5 = FindViewById<TextView>(Resource.Id.sellgain5);
            sellgainperc5 = FindViewById<TextView>(Resource.Id.sellgainperc5);

            //Laman Screen
            layout =  FindViewById<LinearLayout>(Resource.Id.layout);

            ImageButton btnlaman = FindViewById<ImageButton>(Resource.Id.btnlaman);

            content = LayoutInflater.Inflate(Resource.Layout.copyright, null);
            btnfacebook = (TextView)content.FindViewById(Resource.Id.btnfacebook);
            btnfacebook.Click += Btnfacebook_Click;

            //AD
            adView = FindViewById<AdView>(Resource.Id.adview);

            // Both layout animations are loaded from the same resource, one with linone's context
            // and one with scrollview's context, and kept in fields.
            linone = FindViewById<LinearLayout>(Resource.Id.linone);
            layoutanim = AnimationUtils.LoadLayoutAnimation(linone.Context,Resource.Animation.layout_animation_top_bottom_fab);
            layoutanims = AnimationUtils.LoadLayoutAnimation(scrollview.Context, Resource.Animation.layout_animation_top_bottom_fab);

            // Two private preference files are used: "laman" and "settings". The settings file
            // holds the fee, commission and portfolio values seeded below.
            preflaman = Application.Context.GetSharedPreferences("laman", FileCreationMode.Private);
            prefsettings = Application.Context.GetSharedPreferences("settings", FileCreationMode.Private);

            // secondnb works as a first-run marker. A missing key returns the empty default, which
            // is not "Yes", so a fresh install or cleared data takes the seeding branch.
            string secondnb = prefsettings.GetString("secondnb", string.Empty);
            if(secondnb != "Yes")
            {                
                // Every fee, commission, share and portfolio key is written as the string "0" and
                // the marker is set to "Yes" in one editor. Apply commits them together, so the
                // block runs once until the preferences are cleared. Values are stored as strings,
                // so readers must parse them.
                ISharedPreferencesEditor prefEditor = prefsettings.Edit();
                prefEditor.PutString("bcommperc1", "0");
                prefEditor.PutString("bcommperc2", "0");
                prefEditor.PutString("bcommamount", "0");
                prefEditor.PutString("bshares", "0");
                prefEditor.PutString("bfees", "0");

                prefEditor.PutString("scommperc1", "0");
                prefEditor.PutString("scommperc2", "0");
                prefEditor.PutString("scommamount", "0");
                prefEditor.PutString("sshares", "0");
                prefEditor.PutString("sfees", "0");

                prefEditor.PutString("portfolio", "0");
                prefEditor.PutString("buycap", "0");
                prefEditor.PutString("sellcap", "0");
                prefEditor.PutString("secondnb", "Yes");

                prefEditor.Apply();
            }
            string adMobAppId = "ca-app-pub-XXXXXXXXXXXXXXXX~XXXXXXXXXX";

            // Initialize the Mobile Ads SDK.
            MobileAds.Initialize(ApplicationContext, adMobAppId);

            // tpcurrency is tied to totalgain's text: any non-empty text shows it, and empty text
            // uses Gone, so it takes no layout space.
            totalgain.TextChanged += (object sender, TextChangedEventArgs e) => {

                if (totalgain.Text != "")
                {
                    tpcurrency.Visibility = ViewStates.Visible;
                }
                else
                {
                    tpcurrency.Visibility = ViewStates.Gone;
                }

            };

            // The same show/hide rule as for totalgain, repeated for each of the five sell rows,
            // with each sellgainN controlling only its own sellcurN.
            sellgain1.TextChanged += (object sender, TextChangedEventArgs e) => {

                if (sellgain1.Text != "")
                {
                    sellcur1.Visibility = ViewStates.Visible;
                }
                else
                {
                    sellcur1.Visibility = ViewStates.Gone;
                }

            };

            sellgain2.TextChanged += (object sender, TextChangedEventArgs e) => {

                if (sellgain2.Text != "")
                {
                    sellcur2.Visibility = ViewStates.Visible;
                }
                else
                {
                    sellcur2.Visibility = ViewStates.Gone;
                }

            };

            sellgain3.TextChanged += (object sender, TextChangedEventArgs e) => {

                if (sellgain3.Text != "")
                {
                    sellcur3.Visibility = ViewStates.Visible;
                }
                else
                {
                    sellcur3.Visibility = ViewStates.Gone;
                }

            };

            sellgain4.TextChanged += (object sender, TextChangedEventArgs e) => {

                if (sellgain4.Text != "")
                {
                    sellcur4.Visibility = ViewStates.Visible;
                }
                else
                {
                    sellcur4.Visibility = ViewStates.Gone;
                }

            };

            sellgain5.TextChanged += (object sender, TextChangedEventArgs e) => {

                if (sellgain5.Text != "")
                {
                    sellcur5.Visibility = ViewStates.Visible;
                }
                else
                {
                    sellcur5.Visibility = ViewStates.Gone;
                }

            };

            // On losing focus, the text read before any edit is checked. A leading "." gets a "0"
            // prefix, so ".5" becomes "0.5", and values above 999 are regrouped with "0,0.####",
            // so 1234.5 shows as "1,234.5". On gaining focus, the number is parsed and written
            // back with plain ToString, so "1,234.5" returns to "1234.5" for editing. Each
            // assignment raises Cutpriceedit_TextChanged. Apart from "", ".", "0" and "00", which
            // are skipped, the text is expected to parse as a number in the current culture.
            cutpriceedit.FocusChange += (s, ej) =>
            {
                bool hasFocus = ej.HasFocus;
                string stop = cutpriceedit.Text;

                if (hasFocus == false)
                {
                    if (stop.StartsWith("."))
                    {
                        // The second check below still uses the text from before this prefix. That
                        // is harmless, because ".5" parses the same as "0.5", and "." alone is
                        // excluded there.
                        cutpriceedit.Text = ("0" + stop);
                    }
                    if (stop != "." && stop != "" && stop != "0" && stop != "00")
                    {
                        double cut = System.Convert.ToDouble(stop);
                        if (cut > 999)
                        {
                            cutpriceedit.Text = cut.ToString("0,0.####");
                        }
                    }

                }
                else
                {
                    if (stop != "" && stop != "0" && stop != "00")
                    {
                        double tpn = System.Convert.ToDouble(stop);
                        cutpriceedit.Text = tpn.ToString();
                    }
                }
            };

            // The same focus formatting as the stop price, applied to the target price: "0" is
            // prefixed on blur, grouping is added above 999 (for example 25000 becomes "25,000"),
            // and grouping is removed on focus, with each assignment raising
            // Targetpriceedit_TextChanged.
            targetpriceedit.FocusChange += (s, ej) =>
            {
                bool hasFocus = ej.HasFocus;
                string target = targetpriceedit.Text;

                if (hasFocus == false)
                {
                    if (target.StartsWith("."))
                    {
                        targetpriceedit.Text = ("0" + target);
                    }
                    if (target != "." && target != "" && target != "0" && target != "00")
                    {
                        double tar = System.Convert.ToDouble(target);
                        if (tar > 999)
                        {
                            targetpriceedit.Text = tar.ToString("0,0.####");
                        }
                    }

                }
                else
                {
                    if (target != "" && target != "0" && target != "00")
                    {
                        double tpn = System.Convert.ToDouble(target);
                        targetpriceedit.Text = tpn.ToString();
                    }
                }
            };

            // Buy Side           

            totalsharesbought.TextChanged += (object sender, TextChangedEventArgs e) =>
            {
                // Runs in this order: the total average is refreshed from totalamount and
                // totalsharesbought, and then the target and cut percentage views are recomputed
                // from the same two totals. The text colour is then reset to DarkGray.
                GetTotalAverage(totalaverageprice, totalsharesbought, totalamount);
                Targetpricetextchanged(targetpriceedit, targetpercview, totalamount, totalsharesbought);
                Cutpricetextchanged(cutpriceedit, cutpercview, totalamount, totalsharesbought);
                totalsharesbought.SetTextColor(Android.Graphics.Color.DarkGray);
            };

            //Sell Side          

            totalsharesonhand.TextChanged += (object sender, TextChangedEventArgs e) =>
            {                
                // Every change to shares on hand first reruns the sell average, break-even and
                // gain helpers and only then adjusts buttons and colours, so those three always
                // see the new text. GetPositionSize runs last, in every branch, including the
                // empty one.
                GetTotalSellAverage(totalaveragesellprice, totalsharesbought, totalsharesonhand,totalsellamount);
                GetBreakEven(totalamount, totalsellamount, totalsharesbought, totalsharesonhand);
                GetGain(totalamount,totalsellamount);
                string sharesonhandstr = totalsharesonhand.Text;

                // Visibility rules traced by value. "" hides paste. "00" is treated as a marker
                // that hides paste, then parses to 0, so the plus buttons are also hidden. "0"
                // shows paste but hides btnbuyplus8 and btnsellplus5. "-100" shows paste, then
                // turns DodgerBlue and hides paste again. "250" keeps DarkGray with paste and both
                // plus buttons visible.
                if (sharesonhandstr != "")
                {
                    if (sharesonhandstr != "00")
                    {
                        btnsellpastevisible();
                    }
                    else
                    {
                        btnsellpastegone();
                    }

                    // Only non-empty text reaches this parse. It is expected to be numeric,
                    // including the "00" case, which converts to 0.
                    double shonhand = System.Convert.ToDouble(sharesonhandstr);

                    if (shonhand < 0)
                    {
                        totalsharesonhand.SetTextColor(Android.Graphics.Color.DodgerBlue);
                        btnsellpastegone();
                               
                    }
                    else
                    {
                        totalsharesonhand.SetTextColor(Android.Graphics.Color.DarkGray);
                    }

                    // The CopiActivity shortcuts btnbuyplus8 and btnsellplus5 appear only while
                    // shares on hand is strictly positive.
                    if (shonhand <= 0)
                    {
                        btnbuyplus8.Visibility = ViewStates.Gone;
                        btnsellplus5.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        btnbuyplus8.Visibility = ViewStates.Visible;
                        btnsellplus5.Visibility = ViewStates.Visible;
                    }
                }
                else
                {
                    btnsellpastegone();
                    
                }
                GetPositionSize(totalaverageprice,totalsharesonhand, positionsizehidden);
            }; 
            
            // The total average, target and cut price feed named handlers, so a change in the
            // average also refreshes anything those handlers compute.
            totalaverageprice.TextChanged += Totalaverageprice_TextChanged;
            targetpriceedit.TextChanged += Targetpriceedit_TextChanged;
            cutpriceedit.TextChanged += Cutpriceedit_TextChanged;
 
            //calculation trigger for 8 Buy fees & AvePrice
            tvbuygross1.TextChanged += Buygross_TextChanged;
            buynetamount1.TextChanged += Buynetamount_TextChanged;
            tvbuytotfees1.TextChanged += Tvbuytotfees_TextChanged;

            tvbuygross2.TextChanged += Buygross_TextChanged;
            buynetamount2.TextChanged += Buynetamount_TextChanged;
            tvbuytotfees2.TextChanged += Tvbuytotfees_TextChanged;

            tvbuygross3.TextChanged += Buygross_TextChanged;
            buynetamount3.TextChanged += Buynetamount_TextChanged;
            tvbuytotfees3.TextChanged += Tvbuytotfees_TextChanged;

            tvbuygross4.TextChanged += Buygross_TextChanged;
            buynetamount4.TextChanged += Buynetamount_TextChanged;
            tvbuytotfees4.TextChanged += Tvbuytotfees_TextChanged;

            tvbuygross5.TextChanged += Buygross_TextChanged;
            buynetamount5.TextChanged += Buynetamount_TextChanged;
            tvbuytotfees5.TextChanged += Tvbuytotfees_TextChanged;

            tvbuygross6.TextChanged += Buygross_TextChanged;
            buynetamount6.TextChanged += Buynetamount_TextChanged;
            tvbuytotfees6.TextChanged += Tvbuytotfees_TextChanged;

            tvbuygross7.TextChanged += Buygross_TextChanged;
            buynetamount7.TextChanged += Buynetamount_TextChanged;
            tvbuytotfees7.TextChanged += Tvbuytotfees_TextChanged;

            tvbuygross8.TextChanged += Buygross_TextChanged;
            buynetamount8.TextChanged += Buynetamount_TextChanged;
            tvbuytotfees8.TextChanged += Tvbuytotfees_TextChanged;

            //calculation trigger for 5 Sell fees & AveSell
            tvsellgross1.TextChanged += Sellgross_TextChanged;
            // The five sell rows are wired the same way as the buy rows, sharing
            // Sellgross_TextChanged, Sellnetamount_TextChanged and Tvselltotfees_TextChanged.
            sellnetamount1.TextChanged += Sellnetamount_TextChanged;
            tvselltotfees1.TextChanged += Tvselltotfees_TextChanged;

            tvsellgross2.TextChanged += Sellgross_TextChanged;
            sellnetamount2.TextChanged += Sellnetamount_TextChanged;
            tvselltotfees2.TextChanged += Tvselltotfees_TextChanged;

            tvsellgross3.TextChanged += Sellgross_TextChanged;
            sellnetamount3.TextChanged += Sellnetamount_TextChanged;
            tvselltotfees3.TextChanged += Tvselltotfees_TextChanged;

            tvsellgross4.TextChanged += Sellgross_TextChanged;
            sellnetamount4.TextChanged += Sellnetamount_TextChanged;
            tvselltotfees4.TextChanged += Tvselltotfees_TextChanged;

            tvsellgross5.TextChanged += Sellgross_TextChanged;
            sellnetamount5.TextChanged += Sellnetamount_TextChanged;
            tvselltotfees5.TextChanged += Tvselltotfees_TextChanged;

            //calculation trigger for 8 Buy Manual Com. Input
            buyhprice1.TextChanged += (object sender, TextChangedEventArgs e) =>
            {
                // Row 1's ten views go to Getbuyfeesformanual by position. Every argument is a
                // TextView or a subclass, so a swapped pair would still compile and silently write
                // results into the wrong view. Keep the order identical to rows 2 to 8.
                Getbuyfeesformanual(buyhprice1, buyshares1, buyaveprice1, buynetamount1, tvbuycomm1, tvbuyvat1, tvbuypse1, tvbuysccp1, tvbuygross1, tvbuytotfees1);
            };
            buyhprice2.TextChanged += (object sender, TextChangedEventArgs e) =>
            {
                Getbuyfeesformanual(buyhprice2, buyshares2, buyaveprice2, buynetamount2, tvbuycomm2, tvbuyvat2, tvbuypse2, tvbuysccp2, tvbuygross2, tvbuytotfees2);
            };
            buyhprice3.TextChanged += (object sender, TextChangedEventArgs e) =>
            {
                Getbuyfeesformanual(buyhprice3, buyshares3, buyaveprice3, buynetamount3, tvbuycomm3, tvbuyvat3, tvbuypse3, tvbuysccp3, tvbuygross3, tvbuytotfees3);
            };
            buyhprice4.TextChanged += (object sender, TextChangedEventArgs e) =>
            {
                Getbuyfeesformanual(buyhprice4, buyshares4, buyaveprice4, buynetamount4, tvbuycomm4, tvbuyvat4, tvbuypse4, tvbuysccp4, tvbuygross4, tvbuytotfees4);
            };
            buyhprice5.TextChanged += (object sender, TextChangedEventArgs e) =>
            {
                Getbuyfeesformanual(buyhprice5, buyshares5, buyaveprice5, buynetamount5, tvbuycomm5, tvbuyvat5, tvbuypse5, tvbuysccp5, tvbuygross5, tvbuytotfees5);
            };
            buyhprice6.TextChanged += (object sender, TextChangedEventArgs e) =>
            {
                Getbuyfeesformanual(buyhprice6, buyshares6, buyaveprice6, buynetamount6, tvbuycomm6, tvbuyvat6, tvbuypse6, tvbuysccp6, tvbuygross6, tvbuytotfees6);
            };
            buyhprice7.TextChanged += (object sender, TextChangedEventArgs e) =>
            {
                Getbuyfeesformanual(buyhprice7, buyshares7, buyaveprice7, buynetamount7, tvbuycomm7, tvbuyvat7, tvbuypse7, tvbuysccp7, tvbuygross7, tvbuytotfees7);
            };
            buyhprice8.TextChanged += (object sender, TextChangedEventArgs e) =>
            {
                Getbuyfeesformanual(buyhprice8, buyshares8, buyaveprice8, buynetamount8, tvbuycomm8, tvbuyvat8, tvbuypse8, tvbuysccp8, tvbuygross8, tvbuytotfees8);
            };
            //calculation trigger for 5 Sell Manual Com. Input
            sellhprice1.TextChanged += (object sender, TextChangedEventArgs e) =>
            {
                // Sell rows pass sixteen views. totalaverageprice is the only argument shared by
                // all five rows, so each row's gain is worked out against the same overall buy
                // average.
                Getsellfeesformanual(sellhprice1, sellshares1, sellaveprice1, sellnetamount1, tvsellcomm1, tvsellvat1,
                                        tvsellpse1, tvsellsccp1, tvsellgross1, tvselltotfees1,
                                        sellgain1, sellgainperc1, totalaverageprice, sellbuyave1, gainlosssulat1, sellcur1);
            };
            sellhprice2.TextChanged += (object sender, TextChangedEventArgs e) =>
            {
                Getsellfeesformanual(sellhprice2, sellshares2, sellaveprice2, sellnetamount2, tvsellcomm2, tvsellvat2,
                                        tvsellpse2, tvsellsccp2, tvsellgross2, tvselltotfees2,
                                        sellgain2, sellgainperc2, totalaverageprice, sellbuyave2, gainlosssulat2, sellcur2);
            };
            sellhprice3.TextChanged += (object sender, TextChangedEventArgs e) =>
            {
                Getsellfeesformanual(sellhprice3, sellshares3, sellaveprice3, sellnetamount3, tvsellcomm3, tvsellvat3,
                                        tvsellpse3, tvsellsccp3, tvsellgross3, tvselltotfees3,
                                        sellgain3, sellgainperc3, totalaverageprice, sellbuyave3, gainlosssulat3, sellcur3);
            };
            sellhprice4.TextChanged += (object sender, TextChangedEventArgs e) =>
            {
                Getsellfeesformanual(sellhprice4, sellshares4, sellaveprice4, sellnetamount4, tvsellcomm4, tvsellvat4,
                                        tvsellpse4, tvsellsccp4, tvsellgross4, tvselltotfees4,
                                        sellgain4, sellgainperc4, totalaverageprice, sellbuyave4, gainlosssulat4, sellcur4);
            };
            sellhprice5.TextChanged += (object sender, TextChangedEventArgs e) =>
            {
                Getsellfeesformanual(sellhprice5, sellshares5, sellaveprice5, sellnetamount5, tvsellcomm5, tvsellvat5,
                                        tvsellpse5, tvsellsccp5, tvsellgross5, tvselltotfees5,
                                        sellgain5, sellgainperc5, totalaverageprice, sellbuyave5, gainlosssulat5, sellcur5);
            };

            // Each buy row has separate numbered focus and text handlers for shares and price,
            // plus a text handler for the manual fee. They are attached after the buyhprice
            // wiring, which subscribes on different views, so the two blocks do not depend on each
            // other.
            buyshares1.FocusChange += Buyshares1_FocusChange;
            buyshares1.TextChanged += Buyshares1_TextChanged;
            buyprice1.FocusChange += Buyprice1_FocusChange;
            buyprice1.TextChanged += Buyprice1_TextChanged;
            buymanualfee1.TextChanged += Buymanualfee1_TextChanged;

            buyshares2.FocusChange += Buyshares2_FocusChange;
            buyshares2.TextChanged += Buyshares2_TextChanged;
            buyprice2.FocusChange += Buyprice2_FocusChange;
            buyprice2.TextChanged += Buyprice2_TextChanged;
            buymanualfee2.TextChanged += Buymanualfee2_TextChanged;

            buyshares3.FocusChange += Buyshares3_FocusChange;
            buyshares3.TextChanged += Buyshares3_TextChanged;
            buyprice3.FocusChange += Buyprice3_FocusChange;
            buyprice3.TextChanged += Buyprice3_TextChanged;
            buymanualfee3.TextChanged += Buymanualfee3_TextChanged;

            buyshares4.FocusChange += Buyshares4_FocusChange;
            buyshares4.TextChanged += Buyshares4_TextChanged;
            buyprice4.FocusChange += Buyprice4_FocusChange;
            buyprice4.TextChanged += Buyprice4_TextChanged;
            buymanualfee4.TextChanged += Buymanualfee4_TextChanged;

            buyshares5.FocusChange += Buyshares5_FocusChange;
            buyshares5.TextChanged += Buyshares5_TextChanged;
            buyprice5.FocusChange += Buyprice5_FocusChange;
            buyprice5.TextChanged += Buyprice5_TextChanged;
            buymanualfee5.TextChanged += Buymanualfee5_TextChanged;

            buyshares6.FocusChange += Buyshares6_FocusChange;
            buyshares6.TextChanged += Buyshares6_TextChanged;
            buyprice6.FocusChange += Buyprice6_FocusChange;
            buyprice6.TextChanged += Buyprice6_TextChanged;
            buymanualfee6.TextChanged += Buymanualfee6_TextChanged;

            buyshares7.FocusChange += Buyshares7_FocusChange;
            buyshares7.TextChanged += Buyshares7_TextChanged;
            buyprice7.FocusChange += Buyprice7_FocusChange;
            buyprice7.TextChanged += Buyprice7_TextChanged;
            buymanualfee7.TextChanged += Buymanualfee7_TextChanged;

            buyshares8.FocusChange += Buyshares8_FocusChange;
            buyshares8.TextChanged += Buyshares8_TextChanged;
            buyprice8.FocusChange += Buyprice8_FocusChange;
            buyprice8.TextChanged += Buyprice8_TextChanged;
            buymanualfee8.TextChanged += Buymanualfee8_TextChanged;

            //Sell Listener
            sellshares1.TextChanged += Sellshares1_TextChanged;
            sellprice1.TextChanged += Sellprice1_TextChanged;
            sellmanualfee1.TextChanged += Sellmanualfee1_TextChanged;
            sellshares1.FocusChange += Sellshares1_FocusChange;
            sellprice1.FocusChange += Sellprice1_FocusChange;

            sellshares2.TextChanged += Sellshares2_TextChanged;
            sellprice2.TextChanged += Sellprice2_TextChanged;
            sellmanualfee2.TextChanged += Sellmanualfee2_TextChanged;
            sellshares2.FocusChange += Sellshares2_FocusChange;
            sellprice2.FocusChange += Sellprice2_FocusChange;

            sellshares3.TextChanged += Sellshares3_TextChanged;
            sellprice3.TextChanged += Sellprice3_TextChanged;
            sellmanualfee3.TextChanged += Sellmanualfee3_TextChanged;
            sellshares3.FocusChange += Sellshares3_FocusChange;
            sellprice3.FocusChange += Sellprice3_FocusChange;

            sellshares4.TextChanged += Sellshares4_TextChanged;
            sellprice4.TextChanged += Sellprice4_TextChanged;
            sellmanualfee4.TextChanged += Sellmanualfee4_TextChanged;
            sellshares4.FocusChange += Sellshares4_FocusChange;
            sellprice4.FocusChange += Sellprice4_FocusChange;

            sellshares5.TextChanged += Sellshares5_TextChanged;
            sellprice5.TextChanged += Sellprice5_TextChanged;
            sellmanualfee5.TextChanged += Sellmanualfee5_TextChanged;
            sellshares5.FocusChange += Sellshares5_FocusChange;
            sellprice5.FocusChange += Sellprice5_FocusChange;

            // When normalpageba is false, the button only runs Clearall. Otherwise a new PopupMenu
            // and a new MenuItemClick subscription are created on every click, so handlers never
            // pile up on one menu.
            btnoption.Click += delegate
            {
                if (normalpageba == true)
                {                    
                    PopupMenu popup = new PopupMenu(this, btnoption);
                    // Reflection reaches the private mPopup field and calls setForceShowIcon(true)
                    // so menu icons are drawn. Those names belong to the platform PopupMenu's
                    // internals, and GetDeclaredField or GetDeclaredMethod throws if they are not
                    // present.
                    Java.Lang.Reflect.Field field = popup.Class.GetDeclaredField("mPopup");

                    field.Accessible = true;
                    Java.Lang.Object obj = field.Get(popup);
                    Java.Lang.Reflect.Method method = obj.Class.GetDeclaredMethod("setForceShowIcon", Java.Lang.Boolean.Type);
                    method.Invoke(obj, true);

                    popup.Inflate(Resource.Menu.popup_menu);
                    popup.Show();

                    popup.MenuItemClick += (s1, arg1) =>
                    {
                        // Menu items are matched by their displayed title text, so a title changed
                        // in popup_menu stops its branch from running, without any error.
                        string title = arg1.Item.TitleFormatted.ToString();

                        if (title == "Clear all")
                        {
                            Clearall();                            
                        }
                        else if (title == "Save")
                        {
                            // "Save" and the buy/sell shortcut buttons open CopiActivity with
                            // extra "msg" set to "x". The "✭ Copi ✭" item opens it with no extra.
                            Intent ge = new Intent(this, typeof(CopiActivity));
                            ge.PutExtra("msg", "x");
                            StartActivity(ge);
                            OverridePendingTransition(Resource.Animation.slide_out_left, Resource.Animation.slide_out_right);
                        }
                        else if (title == "Settings")
                        {
                            Intent intent = new Intent(this, typeof(SettingsActivity));
                            StartActivity(intent);
                            OverridePendingTransition(Resource.Animation.slide_out_left, Resource.Animation.slide_out_right);
                        }
                        else if (title == "Contact Developer")
                        {
                            try
                            {
                                Android.App.AlertDialog ff = new Android.App.AlertDialog.Builder(this).Create();
                                ((ViewGroup)content.Parent)?.RemoveView(content);
                                ff.SetView(content);
                                ff.Show();
                                btnfacebook.PaintFlags = PaintFlags.UnderlineText;
                            }
                            catch (System.Exception e)
                            {
                                // Any exception while building or showing the dialog is written to
                                // the console, and the user sees a toast instead of the app
                                // crashing.
                                System.Console.Write("Exception Thrown: ");
                                System.Console.Write("{0}: {1}", e.GetType(), e.Message);
                                Toast.MakeText(this, "Internal error on CONTACT DEVELOPER page. Restart app to open this page.", ToastLength.Long).Show();
                            }

                        }
                        else if (title == "About")
                        {
                            Intent intent = new Intent(this, typeof(AboutActivity));
                            StartActivity(intent);

                            OverridePendingTransition(Resource.Animation.slide_out_left, Resource.Animation.slide_out_right);
                        }
                        else if (title == "✭ Copi ✭")
                        {

                            Intent intent = new Intent(this, typeof(CopiActivity));
                            StartActivity(intent);

                            OverridePendingTransition(Resource.Animation.slide_out_left, Resource.Animation.slide_out_right);
                        }
                    };
                }
                else
                {
                    Clearall();                   
                }
            };

            btnfees.Click += Btnfees_Click;
            // up records which of cardbar and linearstock is showing. Opening linearstock also
            // clears pers, so the scroll listener will not bring cardbar back at the top until the
            // list is scrolled again.
            btndown.Click += delegate 
            {
                if (up == true)
                {
                    pers = false;
                    cardbar.Visibility = ViewStates.Gone;
                    linearstock.Visibility = ViewStates.Visible;
                    up = false;
                    btndown.SetBackgroundResource(Resource.Drawable.graylimeblack);
                }
                else
                {
                    cardbar.Visibility = ViewStates.Visible;
                    linearstock.Visibility = ViewStates.Gone;
                    up = true;
                    btndown.SetBackgroundResource(Resource.Drawable.whitelimeblack);
                }

            };

            // BEST CAP LIMIT CLICK
            btnalloc1.Click += delegate
            {
                // Worked example: volumed 25,000 with _portfolio 100,000 gives "25.00% of
                // Portfolio". The division is on doubles, so a _portfolio of 0 produces Infinity
                // or NaN text rather than an exception.
                double vd = volumed / _portfolio * 100;
                string pro = vd.ToString("0.00") + "% of Portfolio";
                string cap = cutpriceamount.Text;
                double risktake = 0;
                // cutpriceamount is negated before use, so "-1500" becomes a risk of 1500, which
                // is 1.50% of a 100,000 portfolio. Empty text, zero or a positive amount all leave
                // risktake at or below 0 and show the no-stop-loss message.
                if (cap != "")
                {
                    risktake = System.Convert.ToDouble(cap) * -1;
                }

                string risk;
                if (risktake > 0)
                {
                    risk = (risktake / _portfolio * 100).ToString("0.00") + "% of Portfolio";
                }
                else
                {
                    risk = "<No Stop Loss Price set>";
                }
                // "#,0.0000" groups thousands and keeps four decimals; 100000 becomes
                // "100,000.0000".
                string p = _portfolio.ToString("#,0.0000");

                Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this,Resource.Style.CustomDialog);
                builder.SetTitle("Portfolio Allocation & Risk");
                builder.SetMessage("\nPortfolio Size: " + _currency + p + "\n" +
                                   "\n• This Trade: " + pro + "\n" +
                                   "\n• Risk: " + risk + "\n");
                    // The positive button has an empty callback and only closes the dialog.
                    builder.SetPositiveButton("Dismiss", (senderAlert, EventArgs) =>
                    {                        
                    });
                    builder.Show();
            };

            // Adding a row shows the next card and makes this row's plus, and from row 2 on its
            // minus, Invisible rather than Gone, so the hidden buttons keep their space and the
            // layout does not shift. Only the last open row keeps working controls.
            btnbuyplus1.Click += delegate
            {
                buy2.Visibility = ViewStates.Visible;
                btnbuyplus1.Visibility = ViewStates.Invisible;
            };

            btnbuyplus2.Click += delegate
            {
                buy3.Visibility = ViewStates.Visible;
                btnbuyplus2.Visibility = ViewStates.Invisible;
                btnbuyminus2.Visibility = ViewStates.Invisible;
            };

            btnbuyplus3.Click += delegate
            {
                buy4.Visibility = ViewStates.Visible;
                btnbuyplus3.Visibility = ViewStates.Invisible;
                btnbuyminus3.Visibility = ViewStates.Invisible;
            };

            btnbuyplus4.Click += delegate
            {
                buy5.Visibility = ViewStates.Visible;
                btnbuyplus4.Visibility = ViewStates.Invisible;
                btnbuyminus4.Visibility = ViewStates.Invisible;
            };

            btnbuyplus5.Click += delegate
            {
                buy6.Visibility = ViewStates.Visible;
                btnbuyplus5.Visibility = ViewStates.Invisible;
                btnbuyminus5.Visibility = ViewStates.Invisible;
            };

            btnbuyplus6.Click += delegate
            {
                buy7.Visibility = ViewStates.Visible;
                btnbuyplus6.Visibility = ViewStates.Invisible;
                btnbuyminus6.Visibility = ViewStates.Invisible;
            };

            btnbuyplus7.Click += delegate
            {
                buy8.Visibility = ViewStates.Visible;
                btnbuyplus7.Visibility = ViewStates.Invisible;
                btnbuyminus7.Visibility = ViewStates.Invisible;
            };

            // Removing row 2 hides its card, clears shares and price (which raises their
            // TextChanged handlers, so totals recompute without this row) and resets bmf2. Row 1
            // has no minus, so only btnbuyplus1 comes back.
            btnbuyminus2.Click += delegate
            {
                buy2.Visibility = ViewStates.Gone;
                buyshares2.Text = "";
                buyprice2.Text = "";
                bmf2 = "";
                btnbuyplus1.Visibility = ViewStates.Visible;
            };

            // Rows 3 to 8 undo their own plus click: hide the card, clear its inputs and the
            // matching bmfN, then return the plus and minus controls to the row above.
            btnbuyminus3.Click += delegate
            {
                buy3.Visibility = ViewStates.Gone;
                buyshares3.Text = "";
                buyprice3.Text = "";
                bmf3 = "";
                btnbuyplus2.Visibility = ViewStates.Visible;
                btnbuyminus2.Visibility = ViewStates.Visible;
            };

            btnbuyminus4.Click += delegate
            {
                buy4.Visibility = ViewStates.Gone;
                buyshares4.Text = "";
                buyprice4.Text = "";
                bmf4 = "";
                btnbuyplus3.Visibility = ViewStates.Visible;
                btnbuyminus3.Visibility = ViewStates.Visible;
            };

            btnbuyminus5.Click += delegate
            {
                buy5.Visibility = ViewStates.Gone;
                buyshares5.Text = "";
                buyprice5.Text = "";
                bmf5 = "";
                btnbuyplus4.Visibility = ViewStates.Visible;
                btnbuyminus4.Visibility = ViewStates.Visible;
            };

            btnbuyminus6.Click += delegate
            {
                buy6.Visibility = ViewStates.Gone;
                buyshares6.Text = "";
                buyprice6.Text = "";
                bmf6 = "";
                btnbuyplus5.Visibility = ViewStates.Visible;
                btnbuyminus5.Visibility = ViewStates.Visible;
            };

            btnbuyminus7.Click += delegate
            {
                buy7.Visibility = ViewStates.Gone;
                buyshares7.Text = "";
                buyprice7.Text = "";
                bmf7 = "";
                btnbuyplus6.Visibility = ViewStates.Visible;
                btnbuyminus6.Visibility = ViewStates.Visible;
            };

            btnbuyminus8.Click += delegate
            {
                buy8.Visibility = ViewStates.Gone;
                buyshares8.Text = "";
                buyprice8.Text = "";
                bmf8 = "";
                btnbuyplus7.Visibility = ViewStates.Visible;
                btnbuyminus7.Visibility = ViewStates.Visible;
            };

            // Sell rows follow the buy pattern with plus buttons 1 to 4 and minus buttons 2 to 5.
            // Row 1 has no minus, and row 5's plus slot is the CopiActivity shortcut.
            btnsellplus1.Click += delegate
            {
                sell2.Visibility = ViewStates.Visible;
                btnsellplus1.Visibility = ViewStates.Invisible;
            };

            btnsellplus2.Click += delegate
            {
                sell3.Visibility = ViewStates.Visible;
                btnsellplus2.Visibility = ViewStates.Invisible;
                btnsellminus2.Visibility = ViewStates.Invisible;
            };

            btnsellplus3.Click += delegate
            {
                sell4.Visibility = ViewStates.Visible;
                btnsellplus3.Visibility = ViewStates.Invisible;
                btnsellminus3.Visibility = ViewStates.Invisible;
            };

            btnsellplus4.Click += delegate
            {
                sell5.Visibility = ViewStates.Visible;
                btnsellplus4.Visibility = ViewStates.Invisible;
                btnsellminus4.Visibility = ViewStates.Invisible;
            };

            // Clearing sellshares2 and sellprice2 raises their TextChanged handlers, so totals
            // recompute without the removed row. smf2 is reset alongside them.
            btnsellminus2.Click += delegate
            {
                sell2.Visibility = ViewStates.Gone;
                sellshares2.Text = "";
                sellprice2.Text = "";
                smf2 = "";
                btnsellplus1.Visibility = ViewStates.Visible;
            };

            btnsellminus3.Click += delegate
            {
                sell3.Visibility = ViewStates.Gone;
                sellshares3.Text = "";
                sellprice3.Text = "";
                smf3 = "";
                btnsellplus2.Visibility = ViewStates.Visible;
                btnsellminus2.Visibility = ViewStates.Visible;
            };

            btnsellminus4.Click += delegate
            {
                sell4.Visibility = ViewStates.Gone;
                sellshares4.Text = "";
                sellprice4.Text = "";
                smf4 = "";
                btnsellplus3.Visibility = ViewStates.Visible;
                btnsellminus3.Visibility = ViewStates.Visible;
            };

            btnsellminus5.Click += delegate
            {
                sell5.Visibility = ViewStates.Gone;
                sellshares5.Text = "";
                sellprice5.Text = "";
                smf5 = "";
                btnsellplus4.Visibility = ViewStates.Visible;
                btnsellminus4.Visibility = ViewStates.Visible;
            };

            // Each fee toggle passes its own panel and button, so one shared Btnfeesshow_Click
            // serves every buy row. The sell side uses BtnfeesshowS_Click instead.
            btnbuyfeesshow1.Click += delegate
            {
                Btnfeesshow_Click(buyfeeslayout1, btnbuyfeesshow1);
            };
            btnbuyfeesshow2.Click += delegate
            {
                Btnfeesshow_Click(buyfeeslayout2, btnbuyfeesshow2);
            };
            btnbuyfeesshow3.Click += delegate
            {
                Btnfeesshow_Click(buyfeeslayout3, btnbuyfeesshow3);
            };
            btnbuyfeesshow4.Click += delegate
            {
                Btnfeesshow_Click(buyfeeslayout4, btnbuyfeesshow4);
            };
            btnbuyfeesshow5.Click += delegate
            {
                Btnfeesshow_Click(buyfeeslayout5, btnbuyfeesshow5);
            };
            btnbuyfeesshow6.Click += delegate
            {
                Btnfeesshow_Click(buyfeeslayout6, btnbuyfeesshow6);
            };
            btnbuyfeesshow7.Click += delegate
            {
                Btnfeesshow_Click(buyfeeslayout7, btnbuyfeesshow7);
            };
            btnbuyfeesshow8.Click += delegate
            {
                Btnfeesshow_Click(buyfeeslayout8, btnbuyfeesshow8);
            };

            btnrefreshsell1.Click += delegate
            {
                Btnrefreshsell_Click(sellprice1, sellshares1,sellbuyave1,sellmanualfee1);
            };
            btnrefreshsell2.Click += delegate
            {
                Btnrefreshsell_Click(sellprice2, sellshares2,sellbuyave2,sellmanualfee2);
            };
            btnrefreshsell3.Click += delegate
            {
                Btnrefreshsell_Click(sellprice3, sellshares3, sellbuyave3, sellmanualfee3);
            };
            btnrefreshsell4.Click += delegate
            {
                Btnrefreshsell_Click(sellprice4, sellshares4, sellbuyave4, sellmanualfee4);
            };
            btnrefreshsell5.Click += delegate
            {
                Btnrefreshsell_Click(sellprice5, sellshares5, sellbuyave5, sellmanualfee5);
            };


            btnsellfeesshow1.Click += delegate
            {
                BtnfeesshowS_Click(sellfeeslayout1, btnsellfeesshow1);
            };
            btnsellfeesshow2.Click += delegate
            {
                BtnfeesshowS_Click(sellfeeslayout2, btnsellfeesshow2);
            };
            btnsellfeesshow3.Click += delegate
            {
                BtnfeesshowS_Click(sellfeeslayout3, btnsellfeesshow3);
            };
            btnsellfeesshow4.Click += delegate
            {
                BtnfeesshowS_Click(sellfeeslayout4, btnsellfeesshow4);
            };
            btnsellfeesshow5.Click += delegate
            {
                BtnfeesshowS_Click(sellfeeslayout5, btnsellfeesshow5);
            };

            btnsellpaste1.Click += delegate
            {
                Btnsellpaste_Click(sellshares1);
            };

            btnsellpaste2.Click += delegate
            {
                Btnsellpaste_Click(sellshares2);
            };

            btnsellpaste3.Click += delegate
            {
                Btnsellpaste_Click(sellshares3);
            };

            btnsellpaste4.Click += delegate
            {
                Btnsellpaste_Click(sellshares4);
            };

            btnsellpaste5.Click += delegate
            {
                Btnsellpaste_Click(sellshares5);
            };

            // This shortcut is shown only while shares on hand is positive, per the shares-on-hand
            // handler. It opens CopiActivity with the same extra as the menu's Save item.
            btnsellplus5.Click += delegate
            {
                Intent ge = new Intent(this, typeof(CopiActivity));
                ge.PutExtra("msg", "x");
                StartActivity(ge);
                OverridePendingTransition(Resource.Animation.slide_out_left, Resource.Animation.slide_out_right);
            };

            btnbuyplus8.Click += delegate
            {
                Intent ge = new Intent(this, typeof(CopiActivity));
                ge.PutExtra("msg", "x");
                StartActivity(ge);
                OverridePendingTransition(Resource.Animation.slide_out_left, Resource.Animation.slide_out_right);
            };

            scrollview.ViewTreeObserver.ScrollChanged += (object sender, System.EventArgs args) =>
            {
                // Traced with a cardbar 120 px tall: any scroll of 1 or more sets pers, reaching
                // 120 or more hides the bar, and scrolling back to 60 leaves it hidden. Only
                // returning to 0 with pers set shows it again.
                int scrollY = scrollview.ScrollY;

                if (scrollY >= 1)
                {
                    pers = true;
                }

                if (scrollY >= cardbar.Height)
                {
                    cardbar.Visibility = ViewStates.Gone;
                }
                else
                {
                    if (scrollY == 0 && pers == true)
                    {
                        cardbar.Visibility = ViewStates.Visible;
                    }
                }
            };

            // The activity itself implements View.IOnTouchListener, so touches on stocky1 go to
            // this class's OnTouch.
            stocky1.SetOnTouchListener(this);
        }
    }
}
