#pragma warning disable 1591

namespace Miratix {
    public partial class Resource {

        public class Animation {

            // aapt resource value: 0x7f010000
            public const int layout_animation_top_bottom_fab = 2130771968;

            // aapt resource value: 0x7f010001
            public const int slide_out_left = 2130771969;

            // aapt resource value: 0x7f010002
            public const int slide_out_right = 2130771970;

            static Animation() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Animation() {
            }
        }

        public class Drawable {

            // aapt resource value: 0x7f070000
            public const int feeshow = 2131165184;

            // aapt resource value: 0x7f070001
            public const int feeshowclicked = 2131165185;

            // aapt resource value: 0x7f070002
            public const int feesshow = 2131165186;

            // aapt resource value: 0x7f070003
            public const int feesshowclicked = 2131165187;

            // aapt resource value: 0x7f070004
            public const int graylimeblack = 2131165188;

            // aapt resource value: 0x7f070005
            public const int normalbtn = 2131165189;

            // aapt resource value: 0x7f070006
            public const int uparrow120 = 2131165190;

            // aapt resource value: 0x7f070007
            public const int whitelimeblack = 2131165191;

            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Drawable() {
            }
        }

        public class Id {

            // aapt resource value: 0x7f090007
            public const int accessibility_action_clickable_span = 2131296263;

            // aapt resource value: 0x7f090008
            public const int accessibility_custom_action_0 = 2131296264;

            // aapt resource value: 0x7f090009
            public const int accessibility_custom_action_1 = 2131296265;

            // aapt resource value: 0x7f09000a
            public const int accessibility_custom_action_10 = 2131296266;

            // aapt resource value: 0x7f09000b
            public const int accessibility_custom_action_11 = 2131296267;

            // aapt resource value: 0x7f09000c
            public const int accessibility_custom_action_12 = 2131296268;

            // aapt resource value: 0x7f09000d
            public const int accessibility_custom_action_13 = 2131296269;

            // aapt resource value: 0x7f09000e
            public const int accessibility_custom_action_14 = 2131296270;

            // aapt resource value: 0x7f09000f
            public const int accessibility_custom_action_15 = 2131296271;

            // aapt resource value: 0x7f090010
            public const int accessibility_custom_action_16 = 2131296272;

            // aapt resource value: 0x7f090011
            public const int accessibility_custom_action_17 = 2131296273;

            // aapt resource value: 0x7f090012
            public const int accessibility_custom_action_18 = 2131296274;

            // aapt resource value: 0x7f090013
            public const int accessibility_custom_action_19 = 2131296275;

            // aapt resource value: 0x7f090014
            public const int accessibility_custom_action_2 = 2131296276;

            // aapt resource value: 0x7f090015
            public const int accessibility_custom_action_20 = 2131296277;

            // aapt resource value: 0x7f090016
            public const int accessibility_custom_action_21 = 2131296278;

            // aapt resource value: 0x7f090017
            public const int accessibility_custom_action_22 = 2131296279;

            // aapt resource value: 0x7f090018
            public const int accessibility_custom_action_23 = 2131296280;

            // aapt resource value: 0x7f090019
            public const int accessibility_custom_action_24 = 2131296281;

            // aapt resource value: 0x7f09001a
            public const int accessibility_custom_action_25 = 2131296282;

            // aapt resource value: 0x7f09001b
            public const int accessibility_custom_action_26 = 2131296283;

            // aapt resource value: 0x7f09001c
            public const int accessibility_custom_action_27 = 2131296284;

            // aapt resource value: 0x7f09001d
            public const int accessibility_custom_action_28 = 2131296285;

            // aapt resource value: 0x7f09001e
            public const int accessibility_custom_action_29 = 2131296286;

            // aapt resource value: 0x7f09001f
            public const int accessibility_custom_action_3 = 2131296287;

            // aapt resource value: 0x7f090020
            public const int accessibility_custom_action_30 = 2131296288;

            // aapt resource value: 0x7f090021
            public const int accessibility_custom_action_31 = 2131296289;

            // aapt resource value: 0x7f090022
            public const int accessibility_custom_action_4 = 2131296290;

            // aapt resource value: 0x7f090023
            public const int accessibility_custom_action_5 = 2131296291;

            // aapt resource value: 0x7f090024
            public const int accessibility_custom_action_6 = 2131296292;

            // aapt resource value: 0x7f090025
            public const int accessibility_custom_action_7 = 2131296293;

            // aapt resource value: 0x7f090026
            public const int accessibility_custom_action_8 = 2131296294;

            // aapt resource value: 0x7f090027
            public const int accessibility_custom_action_9 = 2131296295;

            // aapt resource value: 0x7f090028
            public const int action0 = 2131296296;

            // aapt resource value: 0x7f09003a
            public const int actions = 2131296314;

            // aapt resource value: 0x7f090029
            public const int action_bar = 2131296297;

            // aapt resource value: 0x7f09002a
            public const int action_bar_activity_content = 2131296298;

            // aapt resource value: 0x7f09002b
            public const int action_bar_container = 2131296299;

            // aapt resource value: 0x7f09002c
            public const int action_bar_root = 2131296300;

            // aapt resource value: 0x7f09002d
            public const int action_bar_spinner = 2131296301;

            // aapt resource value: 0x7f09002e
            public const int action_bar_subtitle = 2131296302;

            // aapt resource value: 0x7f09002f
            public const int action_bar_title = 2131296303;

            // aapt resource value: 0x7f090030
            public const int action_container = 2131296304;

            // aapt resource value: 0x7f090031
            public const int action_context_bar = 2131296305;

            // aapt resource value: 0x7f090032
            public const int action_divider = 2131296306;

            // aapt resource value: 0x7f090033
            public const int action_image = 2131296307;

            // aapt resource value: 0x7f090034
            public const int action_menu_divider = 2131296308;

            // aapt resource value: 0x7f090035
            public const int action_menu_presenter = 2131296309;

            // aapt resource value: 0x7f090036
            public const int action_mode_bar = 2131296310;

            // aapt resource value: 0x7f090037
            public const int action_mode_bar_stub = 2131296311;

            // aapt resource value: 0x7f090038
            public const int action_mode_close_button = 2131296312;

            // aapt resource value: 0x7f090039
            public const int action_text = 2131296313;

            // aapt resource value: 0x7f09003b
            public const int activity_chooser_view_content = 2131296315;

            // aapt resource value: 0x7f09003d
            public const int add = 2131296317;

            // aapt resource value: 0x7f09003e
            public const int addaa = 2131296318;

            // aapt resource value: 0x7f09003f
            public const int adsadfa = 2131296319;

            // aapt resource value: 0x7f09003c
            public const int adView = 2131296316;

            // aapt resource value: 0x7f090040
            public const int alertTitle = 2131296320;

            // aapt resource value: 0x7f090041
            public const int all = 2131296321;

            // aapt resource value: 0x7f090042
            public const int alloclinear1 = 2131296322;

            // aapt resource value: 0x7f090000
            public const int ALT = 2131296256;

            // aapt resource value: 0x7f090043
            public const int always = 2131296323;

            // aapt resource value: 0x7f090044
            public const int asdf = 2131296324;

            // aapt resource value: 0x7f090045
            public const int async = 2131296325;

            // aapt resource value: 0x7f090046
            public const int auto = 2131296326;

            // aapt resource value: 0x7f090047
            public const int bar = 2131296327;

            // aapt resource value: 0x7f090048
            public const int beginning = 2131296328;

            // aapt resource value: 0x7f090049
            public const int blocking = 2131296329;

            // aapt resource value: 0x7f09004a
            public const int bottom = 2131296330;

            // aapt resource value: 0x7f09004b
            public const int breakeven = 2131296331;

            // aapt resource value: 0x7f09004c
            public const int brokerhidden = 2131296332;

            // aapt resource value: 0x7f09004d
            public const int browser_actions_header_text = 2131296333;

            // aapt resource value: 0x7f090050
            public const int browser_actions_menu_items = 2131296336;

            // aapt resource value: 0x7f09004e
            public const int browser_actions_menu_item_icon = 2131296334;

            // aapt resource value: 0x7f09004f
            public const int browser_actions_menu_item_text = 2131296335;

            // aapt resource value: 0x7f090051
            public const int browser_actions_menu_view = 2131296337;

            // aapt resource value: 0x7f090055
            public const int btnalloc1 = 2131296341;

            // aapt resource value: 0x7f090052
            public const int btnBack = 2131296338;

            // aapt resource value: 0x7f090056
            public const int btnbuyfees1 = 2131296342;

            // aapt resource value: 0x7f090057
            public const int btnbuyfees2 = 2131296343;

            // aapt resource value: 0x7f090058
            public const int btnbuyfees3 = 2131296344;

            // aapt resource value: 0x7f090059
            public const int btnbuyfees4 = 2131296345;

            // aapt resource value: 0x7f09005a
            public const int btnbuyfees5 = 2131296346;

            // aapt resource value: 0x7f09005b
            public const int btnbuyfees6 = 2131296347;

            // aapt resource value: 0x7f09005c
            public const int btnbuyfees7 = 2131296348;

            // aapt resource value: 0x7f09005d
            public const int btnbuyfees8 = 2131296349;

            // aapt resource value: 0x7f09005e
            public const int btnbuyminus2 = 2131296350;

            // aapt resource value: 0x7f09005f
            public const int btnbuyminus3 = 2131296351;

            // aapt resource value: 0x7f090060
            public const int btnbuyminus4 = 2131296352;

            // aapt resource value: 0x7f090061
            public const int btnbuyminus5 = 2131296353;

            // aapt resource value: 0x7f090062
            public const int btnbuyminus6 = 2131296354;

            // aapt resource value: 0x7f090063
            public const int btnbuyminus7 = 2131296355;

            // aapt resource value: 0x7f090064
            public const int btnbuyminus8 = 2131296356;

            // aapt resource value: 0x7f090065
            public const int btnbuyplus1 = 2131296357;

            // aapt resource value: 0x7f090066
            public const int btnbuyplus10 = 2131296358;

            // aapt resource value: 0x7f090067
            public const int btnbuyplus2 = 2131296359;

            // aapt resource value: 0x7f090068
            public const int btnbuyplus3 = 2131296360;

            // aapt resource value: 0x7f090069
            public const int btnbuyplus4 = 2131296361;

            // aapt resource value: 0x7f09006a
            public const int btnbuyplus5 = 2131296362;

            // aapt resource value: 0x7f09006b
            public const int btnbuyplus6 = 2131296363;

            // aapt resource value: 0x7f09006c
            public const int btnbuyplus7 = 2131296364;

            // aapt resource value: 0x7f09006d
            public const int btnbuyplus8 = 2131296365;

            // aapt resource value: 0x7f09006e
            public const int btndown = 2131296366;

            // aapt resource value: 0x7f09006f
            public const int btndownload = 2131296367;

            // aapt resource value: 0x7f090070
            public const int btnfees = 2131296368;

            // aapt resource value: 0x7f090053
            public const int btnMenu = 2131296339;

            // aapt resource value: 0x7f090054
            public const int btnOptions = 2131296340;

            // aapt resource value: 0x7f090071
            public const int btnrefreshsell1 = 2131296369;

            // aapt resource value: 0x7f090072
            public const int btnrefreshsell2 = 2131296370;

            // aapt resource value: 0x7f090073
            public const int btnrefreshsell3 = 2131296371;

            // aapt resource value: 0x7f090074
            public const int btnrefreshsell4 = 2131296372;

            // aapt resource value: 0x7f090075
            public const int btnrefreshsell5 = 2131296373;

            // aapt resource value: 0x7f090076
            public const int btnrrr1 = 2131296374;

            // aapt resource value: 0x7f090077
            public const int btnsellfees1 = 2131296375;

            // aapt resource value: 0x7f090078
            public const int btnsellfees2 = 2131296376;

            // aapt resource value: 0x7f090079
            public const int btnsellfees3 = 2131296377;

            // aapt resource value: 0x7f09007a
            public const int btnsellfees4 = 2131296378;

            // aapt resource value: 0x7f09007b
            public const int btnsellfees5 = 2131296379;

            // aapt resource value: 0x7f09007c
            public const int btnsellminus2 = 2131296380;

            // aapt resource value: 0x7f09007d
            public const int btnsellminus3 = 2131296381;

            // aapt resource value: 0x7f09007e
            public const int btnsellminus4 = 2131296382;

            // aapt resource value: 0x7f09007f
            public const int btnsellminus5 = 2131296383;

            // aapt resource value: 0x7f090080
            public const int btnsellpaste1 = 2131296384;

            // aapt resource value: 0x7f090081
            public const int btnsellpaste2 = 2131296385;

            // aapt resource value: 0x7f090082
            public const int btnsellpaste3 = 2131296386;

            // aapt resource value: 0x7f090083
            public const int btnsellpaste4 = 2131296387;

            // aapt resource value: 0x7f090084
            public const int btnsellpaste5 = 2131296388;

            // aapt resource value: 0x7f090085
            public const int btnsellplus1 = 2131296389;

            // aapt resource value: 0x7f090086
            public const int btnsellplus2 = 2131296390;

            // aapt resource value: 0x7f090087
            public const int btnsellplus3 = 2131296391;

            // aapt resource value: 0x7f090088
            public const int btnsellplus4 = 2131296392;

            // aapt resource value: 0x7f090089
            public const int btnsellplus5 = 2131296393;

            // aapt resource value: 0x7f09008a
            public const int buttonPanel = 2131296394;

            // aapt resource value: 0x7f09008b
            public const int buy1 = 2131296395;

            // aapt resource value: 0x7f09008c
            public const int buy2 = 2131296396;

            // aapt resource value: 0x7f09008d
            public const int buy3 = 2131296397;

            // aapt resource value: 0x7f09008e
            public const int buy4 = 2131296398;

            // aapt resource value: 0x7f09008f
            public const int buy5 = 2131296399;

            // aapt resource value: 0x7f090090
            public const int buy6 = 2131296400;

            // aapt resource value: 0x7f090091
            public const int buy7 = 2131296401;

            // aapt resource value: 0x7f090092
            public const int buy8 = 2131296402;

            // aapt resource value: 0x7f090093
            public const int buyaveprice1 = 2131296403;

            // aapt resource value: 0x7f090094
            public const int buyaveprice2 = 2131296404;

            // aapt resource value: 0x7f090095
            public const int buyaveprice3 = 2131296405;

            // aapt resource value: 0x7f090096
            public const int buyaveprice4 = 2131296406;

            // aapt resource value: 0x7f090097
            public const int buyaveprice5 = 2131296407;

            // aapt resource value: 0x7f090098
            public const int buyaveprice6 = 2131296408;

            // aapt resource value: 0x7f090099
            public const int buyaveprice7 = 2131296409;

            // aapt resource value: 0x7f09009a
            public const int buyaveprice8 = 2131296410;

            // aapt resource value: 0x7f09009b
            public const int buycomm1 = 2131296411;

            // aapt resource value: 0x7f09009c
            public const int buycomm2 = 2131296412;

            // aapt resource value: 0x7f09009d
            public const int buycomm3 = 2131296413;

            // aapt resource value: 0x7f09009e
            public const int buycomm4 = 2131296414;

            // aapt resource value: 0x7f09009f
            public const int buycomm5 = 2131296415;

            // aapt resource value: 0x7f0900a0
            public const int buycomm6 = 2131296416;

            // aapt resource value: 0x7f0900a1
            public const int buycomm7 = 2131296417;

            // aapt resource value: 0x7f0900a2
            public const int buycomm8 = 2131296418;

            // aapt resource value: 0x7f0900a3
            public const int buydate3 = 2131296419;

            // aapt resource value: 0x7f0900a4
            public const int buyfees1 = 2131296420;

            // aapt resource value: 0x7f0900a5
            public const int buyfees2 = 2131296421;

            // aapt resource value: 0x7f0900a6
            public const int buyfees3 = 2131296422;

            // aapt resource value: 0x7f0900a7
            public const int buyfees4 = 2131296423;

            // aapt resource value: 0x7f0900a8
            public const int buyfees5 = 2131296424;

            // aapt resource value: 0x7f0900a9
            public const int buyfees6 = 2131296425;

            // aapt resource value: 0x7f0900aa
            public const int buyfees7 = 2131296426;

            // aapt resource value: 0x7f0900ab
            public const int buyfees8 = 2131296427;

            // aapt resource value: 0x7f0900ac
            public const int buyfeeslayout1 = 2131296428;

            // aapt resource value: 0x7f0900ad
            public const int buyfeeslayout2 = 2131296429;

            // aapt resource value: 0x7f0900ae
            public const int buyfeeslayout3 = 2131296430;

            // aapt resource value: 0x7f0900af
            public const int buyfeeslayout4 = 2131296431;

            // aapt resource value: 0x7f0900b0
            public const int buyfeeslayout5 = 2131296432;

            // aapt resource value: 0x7f0900b1
            public const int buyfeeslayout6 = 2131296433;

            // aapt resource value: 0x7f0900b2
            public const int buyfeeslayout7 = 2131296434;

            // aapt resource value: 0x7f0900b3
            public const int buyfeeslayout8 = 2131296435;

            // aapt resource value: 0x7f0900b4
            public const int buygross = 2131296436;

            // aapt resource value: 0x7f0900b5
            public const int buygross1 = 2131296437;

            // aapt resource value: 0x7f0900b6
            public const int buygross2 = 2131296438;

            // aapt resource value: 0x7f0900b7
            public const int buygross3 = 2131296439;

            // aapt resource value: 0x7f0900b8
            public const int buygross4 = 2131296440;

            // aapt resource value: 0x7f0900b9
            public const int buygross5 = 2131296441;

            // aapt resource value: 0x7f0900ba
            public const int buygross6 = 2131296442;

            // aapt resource value: 0x7f0900bb
            public const int buygross7 = 2131296443;

            // aapt resource value: 0x7f0900bc
            public const int buygross8 = 2131296444;

            // aapt resource value: 0x7f0900bd
            public const int buyhprice1 = 2131296445;

            // aapt resource value: 0x7f0900be
            public const int buyhprice2 = 2131296446;

            // aapt resource value: 0x7f0900bf
            public const int buyhprice3 = 2131296447;

            // aapt resource value: 0x7f0900c0
            public const int buyhprice4 = 2131296448;

            // aapt resource value: 0x7f0900c1
            public const int buyhprice5 = 2131296449;

            // aapt resource value: 0x7f0900c2
            public const int buyhprice6 = 2131296450;

            // aapt resource value: 0x7f0900c3
            public const int buyhprice7 = 2131296451;

            // aapt resource value: 0x7f0900c4
            public const int buyhprice8 = 2131296452;

            // aapt resource value: 0x7f0900c5
            public const int buymanualfee1 = 2131296453;

            // aapt resource value: 0x7f0900c6
            public const int buymanualfee2 = 2131296454;

            // aapt resource value: 0x7f0900c7
            public const int buymanualfee3 = 2131296455;

            // aapt resource value: 0x7f0900c8
            public const int buymanualfee4 = 2131296456;

            // aapt resource value: 0x7f0900c9
            public const int buymanualfee5 = 2131296457;

            // aapt resource value: 0x7f0900ca
            public const int buymanualfee6 = 2131296458;

            // aapt resource value: 0x7f0900cb
            public const int buymanualfee7 = 2131296459;

            // aapt resource value: 0x7f0900cc
            public const int buymanualfee8 = 2131296460;

            // aapt resource value: 0x7f0900cd
            public const int buynetamount1 = 2131296461;

            // aapt resource value: 0x7f0900ce
            public const int buynetamount2 = 2131296462;

            // aapt resource value: 0x7f0900cf
            public const int buynetamount3 = 2131296463;

            // aapt resource value: 0x7f0900d0
            public const int buynetamount4 = 2131296464;

            // aapt resource value: 0x7f0900d1
            public const int buynetamount5 = 2131296465;

            // aapt resource value: 0x7f0900d2
            public const int buynetamount6 = 2131296466;

            // aapt resource value: 0x7f0900d3
            public const int buynetamount7 = 2131296467;

            // aapt resource value: 0x7f0900d4
            public const int buynetamount8 = 2131296468;

            // aapt resource value: 0x7f0900d5
            public const int buyprice1 = 2131296469;

            // aapt resource value: 0x7f0900d6
            public const int buyprice2 = 2131296470;

            // aapt resource value: 0x7f0900d7
            public const int buyprice3 = 2131296471;

            // aapt resource value: 0x7f0900d8
            public const int buyprice4 = 2131296472;

            // aapt resource value: 0x7f0900d9
            public const int buyprice5 = 2131296473;

            // aapt resource value: 0x7f0900da
            public const int buyprice6 = 2131296474;

            // aapt resource value: 0x7f0900db
            public const int buyprice7 = 2131296475;

            // aapt resource value: 0x7f0900dc
            public const int buyprice8 = 2131296476;

            // aapt resource value: 0x7f0900dd
            public const int buypse1 = 2131296477;

            // aapt resource value: 0x7f0900de
            public const int buypse2 = 2131296478;

            // aapt resource value: 0x7f0900df
            public const int buypse3 = 2131296479;

            // aapt resource value: 0x7f0900e0
            public const int buypse4 = 2131296480;

            // aapt resource value: 0x7f0900e1
            public const int buypse5 = 2131296481;

            // aapt resource value: 0x7f0900e2
            public const int buypse6 = 2131296482;

            // aapt resource value: 0x7f0900e3
            public const int buypse7 = 2131296483;

            // aapt resource value: 0x7f0900e4
            public const int buypse8 = 2131296484;

            // aapt resource value: 0x7f0900e5
            public const int buysccp1 = 2131296485;

            // aapt resource value: 0x7f0900e6
            public const int buysccp2 = 2131296486;

            // aapt resource value: 0x7f0900e7
            public const int buysccp3 = 2131296487;

            // aapt resource value: 0x7f0900e8
            public const int buysccp4 = 2131296488;

            // aapt resource value: 0x7f0900e9
            public const int buysccp5 = 2131296489;

            // aapt resource value: 0x7f0900ea
            public const int buysccp6 = 2131296490;

            // aapt resource value: 0x7f0900eb
            public const int buysccp7 = 2131296491;

            // aapt resource value: 0x7f0900ec
            public const int buysccp8 = 2131296492;

            // aapt resource value: 0x7f0900ed
            public const int buyshares1 = 2131296493;

            // aapt resource value: 0x7f0900ee
            public const int buyshares2 = 2131296494;

            // aapt resource value: 0x7f0900ef
            public const int buyshares3 = 2131296495;

            // aapt resource value: 0x7f0900f0
            public const int buyshares4 = 2131296496;

            // aapt resource value: 0x7f0900f1
            public const int buyshares5 = 2131296497;

            // aapt resource value: 0x7f0900f2
            public const int buyshares6 = 2131296498;

            // aapt resource value: 0x7f0900f3
            public const int buyshares7 = 2131296499;

            // aapt resource value: 0x7f0900f4
            public const int buyshares8 = 2131296500;

            // aapt resource value: 0x7f0900f5
            public const int buyshareshidden1 = 2131296501;

            // aapt resource value: 0x7f0900f6
            public const int buyvat1 = 2131296502;

            // aapt resource value: 0x7f0900f7
            public const int buyvat2 = 2131296503;

            // aapt resource value: 0x7f0900f8
            public const int buyvat3 = 2131296504;

            // aapt resource value: 0x7f0900f9
            public const int buyvat4 = 2131296505;

            // aapt resource value: 0x7f0900fa
            public const int buyvat5 = 2131296506;

            // aapt resource value: 0x7f0900fb
            public const int buyvat6 = 2131296507;

            // aapt resource value: 0x7f0900fc
            public const int buyvat7 = 2131296508;

            // aapt resource value: 0x7f0900fd
            public const int buyvat8 = 2131296509;

            // aapt resource value: 0x7f0900fe
            public const int cancel_action = 2131296510;

            // aapt resource value: 0x7f0900ff
            public const int cardbar = 2131296511;

            // aapt resource value: 0x7f090100
            public const int center = 2131296512;

            // aapt resource value: 0x7f090101
            public const int center_horizontal = 2131296513;

            // aapt resource value: 0x7f090102
            public const int center_vertical = 2131296514;

            // aapt resource value: 0x7f090103
            public const int checkbox = 2131296515;

            // aapt resource value: 0x7f090104
            public const int @checked = 2131296516;

            // aapt resource value: 0x7f090105
            public const int chronometer = 2131296517;

            // aapt resource value: 0x7f090106
            public const int clip_horizontal = 2131296518;

            // aapt resource value: 0x7f090107
            public const int clip_vertical = 2131296519;

            // aapt resource value: 0x7f090108
            public const int closedba = 2131296520;

            // aapt resource value: 0x7f090109
            public const int collapseActionView = 2131296521;

            // aapt resource value: 0x7f09010a
            public const int container = 2131296522;

            // aapt resource value: 0x7f09010b
            public const int content = 2131296523;

            // aapt resource value: 0x7f09010c
            public const int contentPanel = 2131296524;

            // aapt resource value: 0x7f09010d
            public const int coordinator = 2131296525;

            // aapt resource value: 0x7f090001
            public const int CTRL = 2131296257;

            // aapt resource value: 0x7f09010e
            public const int custom = 2131296526;

            // aapt resource value: 0x7f09010f
            public const int customPanel = 2131296527;

            // aapt resource value: 0x7f090110
            public const int cutpercview = 2131296528;

            // aapt resource value: 0x7f090111
            public const int cutpriceamount = 2131296529;

            // aapt resource value: 0x7f090112
            public const int cutpriceedit = 2131296530;

            // aapt resource value: 0x7f090113
            public const int dadadfaf = 2131296531;

            // aapt resource value: 0x7f090114
            public const int datemodified = 2131296532;

            // aapt resource value: 0x7f090115
            public const int dawd = 2131296533;

            // aapt resource value: 0x7f090116
            public const int decor_content_parent = 2131296534;

            // aapt resource value: 0x7f090117
            public const int default_activity_button = 2131296535;

            // aapt resource value: 0x7f090118
            public const int design_bottom_sheet = 2131296536;

            // aapt resource value: 0x7f090119
            public const int design_menu_item_action_area = 2131296537;

            // aapt resource value: 0x7f09011a
            public const int design_menu_item_action_area_stub = 2131296538;

            // aapt resource value: 0x7f09011b
            public const int design_menu_item_text = 2131296539;

            // aapt resource value: 0x7f09011c
            public const int design_navigation_view = 2131296540;

            // aapt resource value: 0x7f09011d
            public const int dialog_button = 2131296541;

            // aapt resource value: 0x7f09011e
            public const int disableHome = 2131296542;

            // aapt resource value: 0x7f09011f
            public const int editBuyCap = 2131296543;

            // aapt resource value: 0x7f090120
            public const int editBuyCommAmount = 2131296544;

            // aapt resource value: 0x7f090121
            public const int editBuyCommPerc1 = 2131296545;

            // aapt resource value: 0x7f090122
            public const int editBuyCommPerc2 = 2131296546;

            // aapt resource value: 0x7f090123
            public const int editBuyFees = 2131296547;

            // aapt resource value: 0x7f090124
            public const int editBuyShares = 2131296548;

            // aapt resource value: 0x7f090125
            public const int editCurrency = 2131296549;

            // aapt resource value: 0x7f090126
            public const int editPortfolio = 2131296550;

            // aapt resource value: 0x7f090127
            public const int editSellCap = 2131296551;

            // aapt resource value: 0x7f090128
            public const int editSellCommAmount = 2131296552;

            // aapt resource value: 0x7f090129
            public const int editSellCommPerc1 = 2131296553;

            // aapt resource value: 0x7f09012a
            public const int editSellCommPerc2 = 2131296554;

            // aapt resource value: 0x7f09012b
            public const int editSellFees = 2131296555;

            // aapt resource value: 0x7f09012c
            public const int editSellShares = 2131296556;

            // aapt resource value: 0x7f09012d
            public const int edit_query = 2131296557;

            // aapt resource value: 0x7f09012e
            public const int end = 2131296558;

            // aapt resource value: 0x7f09012f
            public const int end_padder = 2131296559;

            // aapt resource value: 0x7f090130
            public const int enterAlways = 2131296560;

            // aapt resource value: 0x7f090131
            public const int enterAlwaysCollapsed = 2131296561;

            // aapt resource value: 0x7f090132
            public const int exitUntilCollapsed = 2131296562;

            // aapt resource value: 0x7f090134
            public const int expanded_menu = 2131296564;

            // aapt resource value: 0x7f090133
            public const int expand_activities_button = 2131296563;

            // aapt resource value: 0x7f090135
            public const int fiis = 2131296565;

            // aapt resource value: 0x7f090136
            public const int fill = 2131296566;

            // aapt resource value: 0x7f090139
            public const int filled = 2131296569;

            // aapt resource value: 0x7f090137
            public const int fill_horizontal = 2131296567;

            // aapt resource value: 0x7f090138
            public const int fill_vertical = 2131296568;

            // aapt resource value: 0x7f09013a
            public const int @fixed = 2131296570;

            // aapt resource value: 0x7f09013b
            public const int forever = 2131296571;

            // aapt resource value: 0x7f090002
            public const int FUNCTION = 2131296258;

            // aapt resource value: 0x7f09013c
            public const int miratix = 2131296572;

            // aapt resource value: 0x7f09013d
            public const int ghost_view = 2131296573;

            // aapt resource value: 0x7f09013e
            public const int ghost_view_holder = 2131296574;

            // aapt resource value: 0x7f09013f
            public const int group_divider = 2131296575;

            // aapt resource value: 0x7f090140
            public const int home = 2131296576;

            // aapt resource value: 0x7f090141
            public const int homeAsUp = 2131296577;

            // aapt resource value: 0x7f090142
            public const int icon = 2131296578;

            // aapt resource value: 0x7f090143
            public const int icon_group = 2131296579;

            // aapt resource value: 0x7f090144
            public const int ifRoom = 2131296580;

            // aapt resource value: 0x7f090145
            public const int image = 2131296581;

            // aapt resource value: 0x7f090146
            public const int imageView1 = 2131296582;

            // aapt resource value: 0x7f090147
            public const int imageview_icon = 2131296583;

            // aapt resource value: 0x7f090148
            public const int info = 2131296584;

            // aapt resource value: 0x7f090149
            public const int italic = 2131296585;

            // aapt resource value: 0x7f09014a
            public const int itemBadackup = 2131296586;

            // aapt resource value: 0x7f09014e
            public const int itemdaunit = 2131296590;

            // aapt resource value: 0x7f09014b
            public const int itemRestore = 2131296587;

            // aapt resource value: 0x7f09014f
            public const int itemunit = 2131296591;

            // aapt resource value: 0x7f09014c
            public const int itemUprade = 2131296588;

            // aapt resource value: 0x7f09014d
            public const int item_touch_helper_previous_elevation = 2131296589;

            // aapt resource value: 0x7f090150
            public const int labeled = 2131296592;

            // aapt resource value: 0x7f090151
            public const int largeLabel = 2131296593;

            // aapt resource value: 0x7f090152
            public const int left = 2131296594;

            // aapt resource value: 0x7f090153
            public const int line1 = 2131296595;

            // aapt resource value: 0x7f090154
            public const int line3 = 2131296596;

            // aapt resource value: 0x7f090155
            public const int lineaarLayout1 = 2131296597;

            // aapt resource value: 0x7f090156
            public const int linearA = 2131296598;

            // aapt resource value: 0x7f090157
            public const int linearB = 2131296599;

            // aapt resource value: 0x7f090167
            public const int linearcreated = 2131296615;

            // aapt resource value: 0x7f090158
            public const int linearLayadawaoutB = 2131296600;

            // aapt resource value: 0x7f090159
            public const int linearLayout1 = 2131296601;

            // aapt resource value: 0x7f09015a
            public const int linearLayout1aa = 2131296602;

            // aapt resource value: 0x7f09015b
            public const int linearLayoutA = 2131296603;

            // aapt resource value: 0x7f09015c
            public const int linearLayoutB = 2131296604;

            // aapt resource value: 0x7f09015d
            public const int linearLayoutBd = 2131296605;

            // aapt resource value: 0x7f09015e
            public const int linearLayoutC = 2131296606;

            // aapt resource value: 0x7f09015f
            public const int linearLayoutCda = 2131296607;

            // aapt resource value: 0x7f090162
            public const int linearLayoutdad1 = 2131296610;

            // aapt resource value: 0x7f090163
            public const int linearLayoutdadadB = 2131296611;

            // aapt resource value: 0x7f090160
            public const int linearLayoutLeft = 2131296608;

            // aapt resource value: 0x7f090161
            public const int linearLayoutRight = 2131296609;

            // aapt resource value: 0x7f090164
            public const int linearOne = 2131296612;

            // aapt resource value: 0x7f090165
            public const int linearPrice = 2131296613;

            // aapt resource value: 0x7f090166
            public const int linearStock = 2131296614;

            // aapt resource value: 0x7f090168
            public const int listMode = 2131296616;

            // aapt resource value: 0x7f090169
            public const int list_item = 2131296617;

            // aapt resource value: 0x7f09016a
            public const int masked = 2131296618;

            // aapt resource value: 0x7f09016b
            public const int media_actions = 2131296619;

            // aapt resource value: 0x7f09016c
            public const int message = 2131296620;

            // aapt resource value: 0x7f090003
            public const int META = 2131296259;

            // aapt resource value: 0x7f09016d
            public const int middle = 2131296621;

            // aapt resource value: 0x7f09016e
            public const int mini = 2131296622;

            // aapt resource value: 0x7f09016f
            public const int msg = 2131296623;

            // aapt resource value: 0x7f090170
            public const int mtrl_child_content_container = 2131296624;

            // aapt resource value: 0x7f090171
            public const int mtrl_internal_children_alpha_tag = 2131296625;

            // aapt resource value: 0x7f090172
            public const int multiply = 2131296626;

            // aapt resource value: 0x7f090173
            public const int navigation_header_container = 2131296627;

            // aapt resource value: 0x7f090174
            public const int never = 2131296628;

            // aapt resource value: 0x7f090175
            public const int none = 2131296629;

            // aapt resource value: 0x7f090176
            public const int normal = 2131296630;

            // aapt resource value: 0x7f090177
            public const int noteText = 2131296631;

            // aapt resource value: 0x7f090178
            public const int notification_background = 2131296632;

            // aapt resource value: 0x7f090179
            public const int notification_main_column = 2131296633;

            // aapt resource value: 0x7f09017a
            public const int notification_main_column_container = 2131296634;

            // aapt resource value: 0x7f09017b
            public const int off = 2131296635;

            // aapt resource value: 0x7f09017c
            public const int on = 2131296636;

            // aapt resource value: 0x7f09017d
            public const int outline = 2131296637;

            // aapt resource value: 0x7f09017e
            public const int page = 2131296638;

            // aapt resource value: 0x7f09017f
            public const int pagecode = 2131296639;

            // aapt resource value: 0x7f090180
            public const int pagenoedit = 2131296640;

            // aapt resource value: 0x7f090181
            public const int parallax = 2131296641;

            // aapt resource value: 0x7f090182
            public const int parentPanel = 2131296642;

            // aapt resource value: 0x7f090183
            public const int parent_matrix = 2131296643;

            // aapt resource value: 0x7f090184
            public const int pin = 2131296644;

            // aapt resource value: 0x7f090185
            public const int positionsizehidden = 2131296645;

            // aapt resource value: 0x7f090186
            public const int pricec1 = 2131296646;

            // aapt resource value: 0x7f090187
            public const int pricec2 = 2131296647;

            // aapt resource value: 0x7f090188
            public const int pricec3 = 2131296648;

            // aapt resource value: 0x7f090189
            public const int pricec4 = 2131296649;

            // aapt resource value: 0x7f09018a
            public const int pricec5 = 2131296650;

            // aapt resource value: 0x7f09018b
            public const int pricec6 = 2131296651;

            // aapt resource value: 0x7f09018c
            public const int pricec7 = 2131296652;

            // aapt resource value: 0x7f09018d
            public const int pricec8 = 2131296653;

            // aapt resource value: 0x7f09018e
            public const int pricecs1 = 2131296654;

            // aapt resource value: 0x7f09018f
            public const int pricecs2 = 2131296655;

            // aapt resource value: 0x7f090190
            public const int pricecs3 = 2131296656;

            // aapt resource value: 0x7f090191
            public const int pricecs4 = 2131296657;

            // aapt resource value: 0x7f090192
            public const int pricecs5 = 2131296658;

            // aapt resource value: 0x7f090193
            public const int progress_circular = 2131296659;

            // aapt resource value: 0x7f090194
            public const int progress_horizontal = 2131296660;

            // aapt resource value: 0x7f090195
            public const int radio = 2131296661;

            // aapt resource value: 0x7f090196
            public const int relativeLayout2 = 2131296662;

            // aapt resource value: 0x7f090197
            public const int right = 2131296663;

            // aapt resource value: 0x7f090198
            public const int right_icon = 2131296664;

            // aapt resource value: 0x7f090199
            public const int right_side = 2131296665;

            // aapt resource value: 0x7f090004
            public const int RLads = 2131296260;

            // aapt resource value: 0x7f09019a
            public const int rrrlinear1 = 2131296666;

            // aapt resource value: 0x7f09019b
            public const int rrrprice = 2131296667;

            // aapt resource value: 0x7f09019c
            public const int s2 = 2131296668;

            // aapt resource value: 0x7f09019d
            public const int save_non_transition_alpha = 2131296669;

            // aapt resource value: 0x7f09019e
            public const int save_overlay_view = 2131296670;

            // aapt resource value: 0x7f09019f
            public const int screen = 2131296671;

            // aapt resource value: 0x7f0901a0
            public const int scroll = 2131296672;

            // aapt resource value: 0x7f0901a5
            public const int scrollable = 2131296677;

            // aapt resource value: 0x7f0901a1
            public const int scrollIndicatorDown = 2131296673;

            // aapt resource value: 0x7f0901a2
            public const int scrollIndicatorUp = 2131296674;

            // aapt resource value: 0x7f0901a3
            public const int scrollView = 2131296675;

            // aapt resource value: 0x7f0901a4
            public const int scrollView1 = 2131296676;

            // aapt resource value: 0x7f0901a6
            public const int search_badge = 2131296678;

            // aapt resource value: 0x7f0901a7
            public const int search_bar = 2131296679;

            // aapt resource value: 0x7f0901a8
            public const int search_button = 2131296680;

            // aapt resource value: 0x7f0901a9
            public const int search_close_btn = 2131296681;

            // aapt resource value: 0x7f0901aa
            public const int search_edit_frame = 2131296682;

            // aapt resource value: 0x7f0901ab
            public const int search_go_btn = 2131296683;

            // aapt resource value: 0x7f0901ac
            public const int search_mag_icon = 2131296684;

            // aapt resource value: 0x7f0901ad
            public const int search_plate = 2131296685;

            // aapt resource value: 0x7f0901ae
            public const int search_src_text = 2131296686;

            // aapt resource value: 0x7f0901af
            public const int search_voice_btn = 2131296687;

            // aapt resource value: 0x7f0901b1
            public const int selected = 2131296689;

            // aapt resource value: 0x7f0901b0
            public const int select_dialog_listview = 2131296688;

            // aapt resource value: 0x7f0901b2
            public const int sell1 = 2131296690;

            // aapt resource value: 0x7f0901b3
            public const int sell2 = 2131296691;

            // aapt resource value: 0x7f0901b4
            public const int sell3 = 2131296692;

            // aapt resource value: 0x7f0901b5
            public const int sell4 = 2131296693;

            // aapt resource value: 0x7f0901b6
            public const int sell5 = 2131296694;

            // aapt resource value: 0x7f0901b7
            public const int sellaveprice1 = 2131296695;

            // aapt resource value: 0x7f0901b8
            public const int sellaveprice2 = 2131296696;

            // aapt resource value: 0x7f0901b9
            public const int sellaveprice3 = 2131296697;

            // aapt resource value: 0x7f0901ba
            public const int sellaveprice4 = 2131296698;

            // aapt resource value: 0x7f0901bb
            public const int sellaveprice5 = 2131296699;

            // aapt resource value: 0x7f0901bc
            public const int sellbuyaveprice1 = 2131296700;

            // aapt resource value: 0x7f0901bd
            public const int sellbuyaveprice2 = 2131296701;

            // aapt resource value: 0x7f0901be
            public const int sellbuyaveprice3 = 2131296702;

            // aapt resource value: 0x7f0901bf
            public const int sellbuyaveprice4 = 2131296703;

            // aapt resource value: 0x7f0901c0
            public const int sellbuyaveprice5 = 2131296704;

            // aapt resource value: 0x7f0901c1
            public const int sellcomm1 = 2131296705;

            // aapt resource value: 0x7f0901c2
            public const int sellcomm2 = 2131296706;

            // aapt resource value: 0x7f0901c3
            public const int sellcomm3 = 2131296707;

            // aapt resource value: 0x7f0901c4
            public const int sellcomm4 = 2131296708;

            // aapt resource value: 0x7f0901c5
            public const int sellcomm5 = 2131296709;

            // aapt resource value: 0x7f0901c6
            public const int sellcur1 = 2131296710;

            // aapt resource value: 0x7f0901c7
            public const int sellcur2 = 2131296711;

            // aapt resource value: 0x7f0901c8
            public const int sellcur3 = 2131296712;

            // aapt resource value: 0x7f0901c9
            public const int sellcur4 = 2131296713;

            // aapt resource value: 0x7f0901ca
            public const int sellcur5 = 2131296714;

            // aapt resource value: 0x7f0901cb
            public const int sellfees1 = 2131296715;

            // aapt resource value: 0x7f0901cc
            public const int sellfees2 = 2131296716;

            // aapt resource value: 0x7f0901cd
            public const int sellfees3 = 2131296717;

            // aapt resource value: 0x7f0901ce
            public const int sellfees4 = 2131296718;

            // aapt resource value: 0x7f0901cf
            public const int sellfees5 = 2131296719;

            // aapt resource value: 0x7f0901d0
            public const int sellfeeslayout1 = 2131296720;

            // aapt resource value: 0x7f0901d1
            public const int sellfeeslayout2 = 2131296721;

            // aapt resource value: 0x7f0901d2
            public const int sellfeeslayout3 = 2131296722;

            // aapt resource value: 0x7f0901d3
            public const int sellfeeslayout4 = 2131296723;

            // aapt resource value: 0x7f0901d4
            public const int sellfeeslayout5 = 2131296724;

            // aapt resource value: 0x7f0901d5
            public const int sellgain1 = 2131296725;

            // aapt resource value: 0x7f0901d6
            public const int sellgain2 = 2131296726;

            // aapt resource value: 0x7f0901d7
            public const int sellgain3 = 2131296727;

            // aapt resource value: 0x7f0901d8
            public const int sellgain4 = 2131296728;

            // aapt resource value: 0x7f0901d9
            public const int sellgain5 = 2131296729;

            // aapt resource value: 0x7f0901da
            public const int sellgainperc1 = 2131296730;

            // aapt resource value: 0x7f0901db
            public const int sellgainperc2 = 2131296731;

            // aapt resource value: 0x7f0901dc
            public const int sellgainperc3 = 2131296732;

            // aapt resource value: 0x7f0901dd
            public const int sellgainperc4 = 2131296733;

            // aapt resource value: 0x7f0901de
            public const int sellgainperc5 = 2131296734;

            // aapt resource value: 0x7f0901df
            public const int sellgross = 2131296735;

            // aapt resource value: 0x7f0901e0
            public const int sellgross1 = 2131296736;

            // aapt resource value: 0x7f0901e1
            public const int sellgross2 = 2131296737;

            // aapt resource value: 0x7f0901e2
            public const int sellgross3 = 2131296738;

            // aapt resource value: 0x7f0901e3
            public const int sellgross4 = 2131296739;

            // aapt resource value: 0x7f0901e4
            public const int sellgross5 = 2131296740;

            // aapt resource value: 0x7f0901e5
            public const int sellhprice1 = 2131296741;

            // aapt resource value: 0x7f0901e6
            public const int sellhprice2 = 2131296742;

            // aapt resource value: 0x7f0901e7
            public const int sellhprice3 = 2131296743;

            // aapt resource value: 0x7f0901e8
            public const int sellhprice4 = 2131296744;

            // aapt resource value: 0x7f0901e9
            public const int sellhprice5 = 2131296745;

            // aapt resource value: 0x7f0901ea
            public const int sellmanualfee1 = 2131296746;

            // aapt resource value: 0x7f0901eb
            public const int sellmanualfee2 = 2131296747;

            // aapt resource value: 0x7f0901ec
            public const int sellmanualfee3 = 2131296748;

            // aapt resource value: 0x7f0901ed
            public const int sellmanualfee4 = 2131296749;

            // aapt resource value: 0x7f0901ee
            public const int sellmanualfee5 = 2131296750;

            // aapt resource value: 0x7f0901ef
            public const int sellnetamount1 = 2131296751;

            // aapt resource value: 0x7f0901f0
            public const int sellnetamount2 = 2131296752;

            // aapt resource value: 0x7f0901f1
            public const int sellnetamount3 = 2131296753;

            // aapt resource value: 0x7f0901f2
            public const int sellnetamount4 = 2131296754;

            // aapt resource value: 0x7f0901f3
            public const int sellnetamount5 = 2131296755;

            // aapt resource value: 0x7f0901f4
            public const int sellprice1 = 2131296756;

            // aapt resource value: 0x7f0901f5
            public const int sellprice2 = 2131296757;

            // aapt resource value: 0x7f0901f6
            public const int sellprice3 = 2131296758;

            // aapt resource value: 0x7f0901f7
            public const int sellprice4 = 2131296759;

            // aapt resource value: 0x7f0901f8
            public const int sellprice5 = 2131296760;

            // aapt resource value: 0x7f0901f9
            public const int sellpse1 = 2131296761;

            // aapt resource value: 0x7f0901fa
            public const int sellpse2 = 2131296762;

            // aapt resource value: 0x7f0901fb
            public const int sellpse3 = 2131296763;

            // aapt resource value: 0x7f0901fc
            public const int sellpse4 = 2131296764;

            // aapt resource value: 0x7f0901fd
            public const int sellpse5 = 2131296765;

            // aapt resource value: 0x7f0901fe
            public const int sellsccp1 = 2131296766;

            // aapt resource value: 0x7f0901ff
            public const int sellsccp2 = 2131296767;

            // aapt resource value: 0x7f090200
            public const int sellsccp3 = 2131296768;

            // aapt resource value: 0x7f090201
            public const int sellsccp4 = 2131296769;

            // aapt resource value: 0x7f090202
            public const int sellsccp5 = 2131296770;

            // aapt resource value: 0x7f090203
            public const int sellshares1 = 2131296771;

            // aapt resource value: 0x7f090204
            public const int sellshares2 = 2131296772;

            // aapt resource value: 0x7f090205
            public const int sellshares3 = 2131296773;

            // aapt resource value: 0x7f090206
            public const int sellshares4 = 2131296774;

            // aapt resource value: 0x7f090207
            public const int sellshares5 = 2131296775;

            // aapt resource value: 0x7f090208
            public const int sellvat1 = 2131296776;

            // aapt resource value: 0x7f090209
            public const int sellvat2 = 2131296777;

            // aapt resource value: 0x7f09020a
            public const int sellvat3 = 2131296778;

            // aapt resource value: 0x7f09020b
            public const int sellvat4 = 2131296779;

            // aapt resource value: 0x7f09020c
            public const int sellvat5 = 2131296780;

            // aapt resource value: 0x7f09020d
            public const int setuphidden = 2131296781;

            // aapt resource value: 0x7f09020e
            public const int share = 2131296782;

            // aapt resource value: 0x7f090005
            public const int SHIFT = 2131296261;

            // aapt resource value: 0x7f09020f
            public const int shortcut = 2131296783;

            // aapt resource value: 0x7f090210
            public const int showCustom = 2131296784;

            // aapt resource value: 0x7f090211
            public const int showHome = 2131296785;

            // aapt resource value: 0x7f090212
            public const int showTitle = 2131296786;

            // aapt resource value: 0x7f090213
            public const int smallLabel = 2131296787;

            // aapt resource value: 0x7f090214
            public const int snackbar_action = 2131296788;

            // aapt resource value: 0x7f090215
            public const int snackbar_text = 2131296789;

            // aapt resource value: 0x7f090216
            public const int snap = 2131296790;

            // aapt resource value: 0x7f090217
            public const int snapMargins = 2131296791;

            // aapt resource value: 0x7f090218
            public const int spacer = 2131296792;

            // aapt resource value: 0x7f090219
            public const int split_action_bar = 2131296793;

            // aapt resource value: 0x7f09021a
            public const int src_atop = 2131296794;

            // aapt resource value: 0x7f09021b
            public const int src_in = 2131296795;

            // aapt resource value: 0x7f09021c
            public const int src_over = 2131296796;

            // aapt resource value: 0x7f09021d
            public const int start = 2131296797;

            // aapt resource value: 0x7f09021e
            public const int status_bar_latest_event_content = 2131296798;

            // aapt resource value: 0x7f09021f
            public const int stockid = 2131296799;

            // aapt resource value: 0x7f090220
            public const int stocky1 = 2131296800;

            // aapt resource value: 0x7f090221
            public const int stretch = 2131296801;

            // aapt resource value: 0x7f090222
            public const int submenuarrow = 2131296802;

            // aapt resource value: 0x7f090223
            public const int submit_area = 2131296803;

            // aapt resource value: 0x7f090006
            public const int SYM = 2131296262;

            // aapt resource value: 0x7f090224
            public const int tabMode = 2131296804;

            // aapt resource value: 0x7f090225
            public const int tadadmnt = 2131296805;

            // aapt resource value: 0x7f090226
            public const int tag_accessibility_actions = 2131296806;

            // aapt resource value: 0x7f090227
            public const int tag_accessibility_clickable_spans = 2131296807;

            // aapt resource value: 0x7f090228
            public const int tag_accessibility_heading = 2131296808;

            // aapt resource value: 0x7f090229
            public const int tag_accessibility_pane_title = 2131296809;

            // aapt resource value: 0x7f09022a
            public const int tag_screen_reader_focusable = 2131296810;

            // aapt resource value: 0x7f09022b
            public const int tag_transition_group = 2131296811;

            // aapt resource value: 0x7f09022c
            public const int tag_unhandled_key_event_manager = 2131296812;

            // aapt resource value: 0x7f09022d
            public const int tag_unhandled_key_listeners = 2131296813;

            // aapt resource value: 0x7f09022e
            public const int tamnt = 2131296814;

            // aapt resource value: 0x7f09022f
            public const int targetpercview = 2131296815;

            // aapt resource value: 0x7f090230
            public const int targetpriceamount = 2131296816;

            // aapt resource value: 0x7f090231
            public const int targetpricedasdas = 2131296817;

            // aapt resource value: 0x7f090232
            public const int targetpriceedit = 2131296818;

            // aapt resource value: 0x7f090233
            public const int taveprice = 2131296819;

            // aapt resource value: 0x7f090234
            public const int tavepriceview = 2131296820;

            // aapt resource value: 0x7f090235
            public const int tavesellprice = 2131296821;

            // aapt resource value: 0x7f090236
            public const int tavesellpriceview = 2131296822;

            // aapt resource value: 0x7f090237
            public const int text = 2131296823;

            // aapt resource value: 0x7f090238
            public const int text2 = 2131296824;

            // aapt resource value: 0x7f090243
            public const int textdadVdadiew2 = 2131296835;

            // aapt resource value: 0x7f090244
            public const int textdadVddaadiew2 = 2131296836;

            // aapt resource value: 0x7f090242
            public const int textdView3 = 2131296834;

            // aapt resource value: 0x7f090245
            public const int textinput_counter = 2131296837;

            // aapt resource value: 0x7f090246
            public const int textinput_error = 2131296838;

            // aapt resource value: 0x7f090247
            public const int textinput_helper_text = 2131296839;

            // aapt resource value: 0x7f090239
            public const int textSpacerNoButtons = 2131296825;

            // aapt resource value: 0x7f09023a
            public const int textSpacerNoTitle = 2131296826;

            // aapt resource value: 0x7f09023b
            public const int textStart = 2131296827;

            // aapt resource value: 0x7f09023c
            public const int textVdadiew1 = 2131296828;

            // aapt resource value: 0x7f09023d
            public const int textView1 = 2131296829;

            // aapt resource value: 0x7f09023e
            public const int textView2 = 2131296830;

            // aapt resource value: 0x7f09023f
            public const int textView3 = 2131296831;

            // aapt resource value: 0x7f090240
            public const int textViewJ = 2131296832;

            // aapt resource value: 0x7f090241
            public const int text_input_password_toggle = 2131296833;

            // aapt resource value: 0x7f090248
            public const int tfees = 2131296840;

            // aapt resource value: 0x7f090249
            public const int time = 2131296841;

            // aapt resource value: 0x7f09024a
            public const int title = 2131296842;

            // aapt resource value: 0x7f09024b
            public const int titleDividerNoCustom = 2131296843;

            // aapt resource value: 0x7f09024c
            public const int title_template = 2131296844;

            // aapt resource value: 0x7f09024d
            public const int top = 2131296845;

            // aapt resource value: 0x7f09024e
            public const int topPanel = 2131296846;

            // aapt resource value: 0x7f09024f
            public const int totalamount = 2131296847;

            // aapt resource value: 0x7f090250
            public const int totalfees = 2131296848;

            // aapt resource value: 0x7f090251
            public const int totalsellamount = 2131296849;

            // aapt resource value: 0x7f090252
            public const int touch_outside = 2131296850;

            // aapt resource value: 0x7f090253
            public const int tpcurrency = 2131296851;

            // aapt resource value: 0x7f090254
            public const int tprofitgain = 2131296852;

            // aapt resource value: 0x7f090255
            public const int tprofitgainperc = 2131296853;

            // aapt resource value: 0x7f090256
            public const int transition_current_scene = 2131296854;

            // aapt resource value: 0x7f090257
            public const int transition_layout_save = 2131296855;

            // aapt resource value: 0x7f090258
            public const int transition_position = 2131296856;

            // aapt resource value: 0x7f090259
            public const int transition_scene_layoutid_cache = 2131296857;

            // aapt resource value: 0x7f09025a
            public const int transition_transform = 2131296858;

            // aapt resource value: 0x7f09025b
            public const int tsharesbought = 2131296859;

            // aapt resource value: 0x7f09025c
            public const int tshareshand = 2131296860;

            // aapt resource value: 0x7f09025d
            public const int ttt = 2131296861;

            // aapt resource value: 0x7f09025e
            public const int tvbuycomm1 = 2131296862;

            // aapt resource value: 0x7f09025f
            public const int tvbuycomm2 = 2131296863;

            // aapt resource value: 0x7f090260
            public const int tvbuypse1 = 2131296864;

            // aapt resource value: 0x7f090261
            public const int tvbuysccp1 = 2131296865;

            // aapt resource value: 0x7f090262
            public const int tvbuyvat1 = 2131296866;

            // aapt resource value: 0x7f090263
            public const int tvbuyvat2 = 2131296867;

            // aapt resource value: 0x7f090264
            public const int tvsellcomm1 = 2131296868;

            // aapt resource value: 0x7f090265
            public const int tvsellpse1 = 2131296869;

            // aapt resource value: 0x7f090266
            public const int tvsellvat1 = 2131296870;

            // aapt resource value: 0x7f090267
            public const int tvtest = 2131296871;

            // aapt resource value: 0x7f090268
            public const int txAboutVersion = 2131296872;

            // aapt resource value: 0x7f09026b
            public const int txbroker = 2131296875;

            // aapt resource value: 0x7f09026c
            public const int txbuy1 = 2131296876;

            // aapt resource value: 0x7f09026d
            public const int txbuy2 = 2131296877;

            // aapt resource value: 0x7f09026e
            public const int txbuy3 = 2131296878;

            // aapt resource value: 0x7f09026f
            public const int txbuy4 = 2131296879;

            // aapt resource value: 0x7f090270
            public const int txbuy5 = 2131296880;

            // aapt resource value: 0x7f090271
            public const int txbuy6 = 2131296881;

            // aapt resource value: 0x7f090272
            public const int txbuy7 = 2131296882;

            // aapt resource value: 0x7f090273
            public const int txbuy8 = 2131296883;

            // aapt resource value: 0x7f090269
            public const int txEmail = 2131296873;

            // aapt resource value: 0x7f09026a
            public const int txFacebook = 2131296874;

            // aapt resource value: 0x7f090274
            public const int txsell = 2131296884;

            // aapt resource value: 0x7f090275
            public const int txsell3 = 2131296885;

            // aapt resource value: 0x7f090276
            public const int txshrs = 2131296886;

            // aapt resource value: 0x7f090277
            public const int txstockcode = 2131296887;

            // aapt resource value: 0x7f090278
            public const int txvTitle = 2131296888;

            // aapt resource value: 0x7f090279
            public const int txvwgadadin = 2131296889;

            // aapt resource value: 0x7f09027a
            public const int txvwgadadin1 = 2131296890;

            // aapt resource value: 0x7f09027b
            public const int txvwgain1 = 2131296891;

            // aapt resource value: 0x7f09027c
            public const int txvwgain2 = 2131296892;

            // aapt resource value: 0x7f09027d
            public const int txvwgain3 = 2131296893;

            // aapt resource value: 0x7f09027e
            public const int txvwgain4 = 2131296894;

            // aapt resource value: 0x7f09027f
            public const int txvwgain5 = 2131296895;

            // aapt resource value: 0x7f090280
            public const int txwebsitei = 2131296896;

            // aapt resource value: 0x7f090281
            public const int txwebsiteo = 2131296897;

            // aapt resource value: 0x7f090282
            public const int txwebsitess = 2131296898;

            // aapt resource value: 0x7f090283
            public const int txwebsiteu = 2131296899;

            // aapt resource value: 0x7f090284
            public const int @unchecked = 2131296900;

            // aapt resource value: 0x7f090285
            public const int uniform = 2131296901;

            // aapt resource value: 0x7f090286
            public const int unlabeled = 2131296902;

            // aapt resource value: 0x7f090287
            public const int up = 2131296903;

            // aapt resource value: 0x7f090288
            public const int useLogo = 2131296904;

            // aapt resource value: 0x7f090289
            public const int view_offset_helper = 2131296905;

            // aapt resource value: 0x7f09028a
            public const int visible = 2131296906;

            // aapt resource value: 0x7f09028b
            public const int werf = 2131296907;

            // aapt resource value: 0x7f09028c
            public const int withText = 2131296908;

            // aapt resource value: 0x7f09028d
            public const int wrap_content = 2131296909;

            // aapt resource value: 0x7f09028e
            public const int adview = 2131296910;

            // aapt resource value: 0x7f09028f
            public const int btnbuyfeesshow1 = 2131296911;

            // aapt resource value: 0x7f090290
            public const int btnbuyfeesshow2 = 2131296912;

            // aapt resource value: 0x7f090291
            public const int btnbuyfeesshow3 = 2131296913;

            // aapt resource value: 0x7f090292
            public const int btnbuyfeesshow4 = 2131296914;

            // aapt resource value: 0x7f090293
            public const int btnbuyfeesshow5 = 2131296915;

            // aapt resource value: 0x7f090294
            public const int btnbuyfeesshow6 = 2131296916;

            // aapt resource value: 0x7f090295
            public const int btnbuyfeesshow7 = 2131296917;

            // aapt resource value: 0x7f090296
            public const int btnbuyfeesshow8 = 2131296918;

            // aapt resource value: 0x7f090297
            public const int btnfacebook = 2131296919;

            // aapt resource value: 0x7f090298
            public const int btnlaman = 2131296920;

            // aapt resource value: 0x7f090299
            public const int btnoption = 2131296921;

            // aapt resource value: 0x7f09029a
            public const int btnsave = 2131296922;

            // aapt resource value: 0x7f09029b
            public const int btnsellfeesshow1 = 2131296923;

            // aapt resource value: 0x7f09029c
            public const int btnsellfeesshow2 = 2131296924;

            // aapt resource value: 0x7f09029d
            public const int btnsellfeesshow3 = 2131296925;

            // aapt resource value: 0x7f09029e
            public const int btnsellfeesshow4 = 2131296926;

            // aapt resource value: 0x7f09029f
            public const int btnsellfeesshow5 = 2131296927;

            // aapt resource value: 0x7f0902a0
            public const int gainlosssulat1 = 2131296928;

            // aapt resource value: 0x7f0902a1
            public const int gainlosssulat2 = 2131296929;

            // aapt resource value: 0x7f0902a2
            public const int gainlosssulat3 = 2131296930;

            // aapt resource value: 0x7f0902a3
            public const int gainlosssulat4 = 2131296931;

            // aapt resource value: 0x7f0902a4
            public const int gainlosssulat5 = 2131296932;

            // aapt resource value: 0x7f0902a5
            public const int layout = 2131296933;

            // aapt resource value: 0x7f0902a6
            public const int linearstock = 2131296934;

            // aapt resource value: 0x7f0902a7
            public const int linone = 2131296935;

            // aapt resource value: 0x7f0902a8
            public const int scrollview = 2131296936;

            // aapt resource value: 0x7f0902a9
            public const int sellbuyave1 = 2131296937;

            // aapt resource value: 0x7f0902aa
            public const int sellbuyave2 = 2131296938;

            // aapt resource value: 0x7f0902ab
            public const int sellbuyave3 = 2131296939;

            // aapt resource value: 0x7f0902ac
            public const int sellbuyave4 = 2131296940;

            // aapt resource value: 0x7f0902ad
            public const int sellbuyave5 = 2131296941;

            // aapt resource value: 0x7f0902ae
            public const int stockkid = 2131296942;

            // aapt resource value: 0x7f0902af
            public const int totalaverageprice = 2131296943;

            // aapt resource value: 0x7f0902b0
            public const int totalaveragepriceview = 2131296944;

            // aapt resource value: 0x7f0902b1
            public const int totalaveragesellprice = 2131296945;

            // aapt resource value: 0x7f0902b2
            public const int totalaveragesellpriceview = 2131296946;

            // aapt resource value: 0x7f0902b3
            public const int totalbuygross = 2131296947;

            // aapt resource value: 0x7f0902b4
            public const int totalgain = 2131296948;

            // aapt resource value: 0x7f0902b5
            public const int totalgainperc = 2131296949;

            // aapt resource value: 0x7f0902b6
            public const int totalsellgross = 2131296950;

            // aapt resource value: 0x7f0902b7
            public const int totalsharesbought = 2131296951;

            // aapt resource value: 0x7f0902b8
            public const int totalsharesonhand = 2131296952;

            // aapt resource value: 0x7f0902b9
            public const int tvbuycomm3 = 2131296953;

            // aapt resource value: 0x7f0902ba
            public const int tvbuycomm4 = 2131296954;

            // aapt resource value: 0x7f0902bb
            public const int tvbuycomm5 = 2131296955;

            // aapt resource value: 0x7f0902bc
            public const int tvbuycomm6 = 2131296956;

            // aapt resource value: 0x7f0902bd
            public const int tvbuycomm7 = 2131296957;

            // aapt resource value: 0x7f0902be
            public const int tvbuycomm8 = 2131296958;

            // aapt resource value: 0x7f0902bf
            public const int tvbuygross1 = 2131296959;

            // aapt resource value: 0x7f0902c0
            public const int tvbuygross2 = 2131296960;

            // aapt resource value: 0x7f0902c1
            public const int tvbuygross3 = 2131296961;

            // aapt resource value: 0x7f0902c2
            public const int tvbuygross4 = 2131296962;

            // aapt resource value: 0x7f0902c3
            public const int tvbuygross5 = 2131296963;

            // aapt resource value: 0x7f0902c4
            public const int tvbuygross6 = 2131296964;

            // aapt resource value: 0x7f0902c5
            public const int tvbuygross7 = 2131296965;

            // aapt resource value: 0x7f0902c6
            public const int tvbuygross8 = 2131296966;

            // aapt resource value: 0x7f0902c7
            public const int tvbuypse2 = 2131296967;

            // aapt resource value: 0x7f0902c8
            public const int tvbuypse3 = 2131296968;

            // aapt resource value: 0x7f0902c9
            public const int tvbuypse4 = 2131296969;

            // aapt resource value: 0x7f0902ca
            public const int tvbuypse5 = 2131296970;

            // aapt resource value: 0x7f0902cb
            public const int tvbuypse6 = 2131296971;

            // aapt resource value: 0x7f0902cc
            public const int tvbuypse7 = 2131296972;

            // aapt resource value: 0x7f0902cd
            public const int tvbuypse8 = 2131296973;

            // aapt resource value: 0x7f0902ce
            public const int tvbuysccp2 = 2131296974;

            // aapt resource value: 0x7f0902cf
            public const int tvbuysccp3 = 2131296975;

            // aapt resource value: 0x7f0902d0
            public const int tvbuysccp4 = 2131296976;

            // aapt resource value: 0x7f0902d1
            public const int tvbuysccp5 = 2131296977;

            // aapt resource value: 0x7f0902d2
            public const int tvbuysccp6 = 2131296978;

            // aapt resource value: 0x7f0902d3
            public const int tvbuysccp7 = 2131296979;

            // aapt resource value: 0x7f0902d4
            public const int tvbuysccp8 = 2131296980;

            // aapt resource value: 0x7f0902d5
            public const int tvbuytotfees1 = 2131296981;

            // aapt resource value: 0x7f0902d6
            public const int tvbuytotfees2 = 2131296982;

            // aapt resource value: 0x7f0902d7
            public const int tvbuytotfees3 = 2131296983;

            // aapt resource value: 0x7f0902d8
            public const int tvbuytotfees4 = 2131296984;

            // aapt resource value: 0x7f0902d9
            public const int tvbuytotfees5 = 2131296985;

            // aapt resource value: 0x7f0902da
            public const int tvbuytotfees6 = 2131296986;

            // aapt resource value: 0x7f0902db
            public const int tvbuytotfees7 = 2131296987;

            // aapt resource value: 0x7f0902dc
            public const int tvbuytotfees8 = 2131296988;

            // aapt resource value: 0x7f0902dd
            public const int tvbuyvat3 = 2131296989;

            // aapt resource value: 0x7f0902de
            public const int tvbuyvat4 = 2131296990;

            // aapt resource value: 0x7f0902df
            public const int tvbuyvat5 = 2131296991;

            // aapt resource value: 0x7f0902e0
            public const int tvbuyvat6 = 2131296992;

            // aapt resource value: 0x7f0902e1
            public const int tvbuyvat7 = 2131296993;

            // aapt resource value: 0x7f0902e2
            public const int tvbuyvat8 = 2131296994;

            // aapt resource value: 0x7f0902e3
            public const int tvsellcomm2 = 2131296995;

            // aapt resource value: 0x7f0902e4
            public const int tvsellcomm3 = 2131296996;

            // aapt resource value: 0x7f0902e5
            public const int tvsellcomm4 = 2131296997;

            // aapt resource value: 0x7f0902e6
            public const int tvsellcomm5 = 2131296998;

            // aapt resource value: 0x7f0902e7
            public const int tvsellgross1 = 2131296999;

            // aapt resource value: 0x7f0902e8
            public const int tvsellgross2 = 2131297000;

            // aapt resource value: 0x7f0902e9
            public const int tvsellgross3 = 2131297001;

            // aapt resource value: 0x7f0902ea
            public const int tvsellgross4 = 2131297002;

            // aapt resource value: 0x7f0902eb
            public const int tvsellgross5 = 2131297003;

            // aapt resource value: 0x7f0902ec
            public const int tvsellpse2 = 2131297004;

            // aapt resource value: 0x7f0902ed
            public const int tvsellpse3 = 2131297005;

            // aapt resource value: 0x7f0902ee
            public const int tvsellpse4 = 2131297006;

            // aapt resource value: 0x7f0902ef
            public const int tvsellpse5 = 2131297007;

            // aapt resource value: 0x7f0902f0
            public const int tvsellsccp1 = 2131297008;

            // aapt resource value: 0x7f0902f1
            public const int tvsellsccp2 = 2131297009;

            // aapt resource value: 0x7f0902f2
            public const int tvsellsccp3 = 2131297010;

            // aapt resource value: 0x7f0902f3
            public const int tvsellsccp4 = 2131297011;

            // aapt resource value: 0x7f0902f4
            public const int tvsellsccp5 = 2131297012;

            // aapt resource value: 0x7f0902f5
            public const int tvselltotfees1 = 2131297013;

            // aapt resource value: 0x7f0902f6
            public const int tvselltotfees2 = 2131297014;

            // aapt resource value: 0x7f0902f7
            public const int tvselltotfees3 = 2131297015;

            // aapt resource value: 0x7f0902f8
            public const int tvselltotfees4 = 2131297016;

            // aapt resource value: 0x7f0902f9
            public const int tvselltotfees5 = 2131297017;

            // aapt resource value: 0x7f0902fa
            public const int tvsellvat2 = 2131297018;

            // aapt resource value: 0x7f0902fb
            public const int tvsellvat3 = 2131297019;

            // aapt resource value: 0x7f0902fc
            public const int tvsellvat4 = 2131297020;

            // aapt resource value: 0x7f0902fd
            public const int tvsellvat5 = 2131297021;

            // aapt resource value: 0x7f0902fe
            public const int tvstockcode = 2131297022;

            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Id() {
            }
        }

        public class Integer {

            // aapt resource value: 0x7f0a0000
            public const int abc_config_activityDefaultDur = 2131361792;

            // aapt resource value: 0x7f0a0001
            public const int abc_config_activityShortDur = 2131361793;

            // aapt resource value: 0x7f0a0002
            public const int app_bar_elevation_anim_duration = 2131361794;

            // aapt resource value: 0x7f0a0003
            public const int bottom_sheet_slide_duration = 2131361795;

            // aapt resource value: 0x7f0a0004
            public const int cancel_button_image_alpha = 2131361796;

            // aapt resource value: 0x7f0a0005
            public const int config_tooltipAnimTime = 2131361797;

            // aapt resource value: 0x7f0a0006
            public const int design_snackbar_text_max_lines = 2131361798;

            // aapt resource value: 0x7f0a0007
            public const int design_tab_indicator_anim_duration_ms = 2131361799;

            // aapt resource value: 0x7f0a0008
            public const int google_play_services_version = 2131361800;

            // aapt resource value: 0x7f0a0009
            public const int hide_password_duration = 2131361801;

            // aapt resource value: 0x7f0a000a
            public const int mtrl_btn_anim_delay_ms = 2131361802;

            // aapt resource value: 0x7f0a000b
            public const int mtrl_btn_anim_duration_ms = 2131361803;

            // aapt resource value: 0x7f0a000c
            public const int mtrl_chip_anim_duration = 2131361804;

            // aapt resource value: 0x7f0a000d
            public const int mtrl_tab_indicator_anim_duration_ms = 2131361805;

            // aapt resource value: 0x7f0a000e
            public const int show_password_duration = 2131361806;

            // aapt resource value: 0x7f0a000f
            public const int status_bar_notification_info_maxnum = 2131361807;

            static Integer() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Integer() {
            }
        }

        public class Interpolator {

            // aapt resource value: 0x7f0b0000
            public const int btn_checkbox_checked_mtrl_animation_interpolator_0 = 2131427328;

            // aapt resource value: 0x7f0b0001
            public const int btn_checkbox_checked_mtrl_animation_interpolator_1 = 2131427329;

            // aapt resource value: 0x7f0b0002
            public const int btn_checkbox_unchecked_mtrl_animation_interpolator_0 = 2131427330;

            // aapt resource value: 0x7f0b0003
            public const int btn_checkbox_unchecked_mtrl_animation_interpolator_1 = 2131427331;

            // aapt resource value: 0x7f0b0004
            public const int btn_radio_to_off_mtrl_animation_interpolator_0 = 2131427332;

            // aapt resource value: 0x7f0b0005
            public const int btn_radio_to_on_mtrl_animation_interpolator_0 = 2131427333;

            // aapt resource value: 0x7f0b0006
            public const int fast_out_slow_in = 2131427334;

            // aapt resource value: 0x7f0b0007
            public const int mtrl_fast_out_linear_in = 2131427335;

            // aapt resource value: 0x7f0b0008
            public const int mtrl_fast_out_slow_in = 2131427336;

            // aapt resource value: 0x7f0b0009
            public const int mtrl_linear = 2131427337;

            // aapt resource value: 0x7f0b000a
            public const int mtrl_linear_out_slow_in = 2131427338;

            static Interpolator() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Interpolator() {
            }
        }

        public class Layout {

            // aapt resource value: 0x7f0c0000
            public const int about = 2131492864;

            // aapt resource value: 0x7f0c0001
            public const int activity_main = 2131492865;

            // aapt resource value: 0x7f0c0002
            public const int copi = 2131492866;

            // aapt resource value: 0x7f0c0003
            public const int copyright = 2131492867;

            // aapt resource value: 0x7f0c0004
            public const int settings = 2131492868;

            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Layout() {
            }
        }

        public class Menu {

            // aapt resource value: 0x7f0d0000
            public const int popup_menu = 2131558400;

            static Menu() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Menu() {
            }
        }

        public class String {

            // aapt resource value: 0x7f0f0000
            public const int app_name = 2131689472;

            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private String() {
            }
        }

        public class Style {

            // aapt resource value: 0x7f100000
            public const int AlertDialogTheme = 2131755008;

            // aapt resource value: 0x7f100001
            public const int AppTheme = 2131755009;

            // aapt resource value: 0x7f100002
            public const int BetTextStyle = 2131755010;

            // aapt resource value: 0x7f100003
            public const int CustomDialog = 2131755011;

            static Style() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Style() {
            }
        }
    }
}
#pragma warning restore 1591
