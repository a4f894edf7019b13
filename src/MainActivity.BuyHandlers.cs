/*
 * Keeps each of eight numbered buy rows, and the portfolio totals, in step with what the user
 * types. A change to a row's manual fee re-runs BuyManualFeetextchanged for that row, then
 * GetTotalAverage, GetTotalSharesBoughtPriceZero and GetGain. A change to a row's shares or price
 * does three things: it moves any manual fee text into that row's bmfN field, empties the fee box
 * and recomputes the row with Buytextchanged. When the shares box later loses focus, the stashed
 * fee is written back and bmfN is cleared. Shares show group separators while unfocused and plain
 * digits while focused. The other members toggle fee panels, handle the back button and compute a
 * position size that also shows or hides an allocation panel.
 */
using System;
using Android;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.App;
using Android.Gms.Ads;




namespace Miratix
{
	public partial class MainActivity : AppCompatActivity, View.IOnTouchListener
	{


		private void Buymanualfee2_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			try
			{
				if (buymanualfee2.Text != "" && buymanualfee2.Text != ".")
				{
					BuyManualFeetextchanged(buymanualfee2, buyshares2, buyprice2, buyaveprice2,
	buynetamount2, tvbuycomm2, tvbuyvat2, tvbuypse2, tvbuysccp2, tvbuytotfees2);
					// Both branches refresh the totals in the same order: first the average from
					// totalsharesbought and totalamount, then the share totals, then GetGain from
					// totalamount and totalsellamount.
					GetTotalAverage(totalaverageprice, totalsharesbought, totalamount);
					GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
					GetGain(totalamount, totalsellamount);
				}
				else
				{
					// With no usable fee, buyhprice2 simply mirrors the entered price, so a price
					// of "1.25" makes buyhprice2 show "1.25".
					buyhprice2.Text = buyprice2.Text;
					GetTotalAverage(totalaverageprice, totalsharesbought, totalamount);
					GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
					GetGain(totalamount, totalsellamount);
				}
			}
			catch (FormatException er)
			{
				// Only FormatException is caught here. Its type and message go to standard output
				// and its message to a short toast; any other exception type leaves the handler.
				Console.Write("Exception Thrown: ");
				Console.Write("{0}: {1}", er.GetType(), er.Message);

				Toast.MakeText(this, er.Message, ToastLength.Short).Show();
			}
		}


		/// <summary>
		/// Same flow as the row 2 fee handler, bound to row 3's fee, price, share and result
		/// fields.
		/// </summary>
		private void Buymanualfee3_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			try
			{
				if (buymanualfee3.Text != "" && buymanualfee3.Text != ".")
				{
					BuyManualFeetextchanged(buymanualfee3, buyshares3, buyprice3, buyaveprice3,
	buynetamount3, tvbuycomm3, tvbuyvat3, tvbuypse3, tvbuysccp3, tvbuytotfees3);
					GetTotalAverage(totalaverageprice, totalsharesbought, totalamount);
					GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
					GetGain(totalamount, totalsellamount);

				}
				else
				{
					buyhprice3.Text = buyprice3.Text;
					GetTotalAverage(totalaverageprice, totalsharesbought, totalamount);
					GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
					GetGain(totalamount, totalsellamount);
				}
			}
			catch (FormatException er)
			{
				Console.Write("Exception Thrown: ");
				Console.Write("{0}: {1}", er.GetType(), er.Message);

				Toast.MakeText(this, er.Message, ToastLength.Short).Show();
			}
		}


		/// <summary>
		/// Same flow as the row 2 fee handler, bound to row 4's fields.
		/// </summary>
		private void Buymanualfee4_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			try
			{
				if (buymanualfee4.Text != "" && buymanualfee4.Text != ".")
				{
					BuyManualFeetextchanged(buymanualfee4, buyshares4, buyprice4, buyaveprice4,
	buynetamount4, tvbuycomm4, tvbuyvat4, tvbuypse4, tvbuysccp4, tvbuytotfees4);
					GetTotalAverage(totalaverageprice, totalsharesbought, totalamount);
					GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
					GetGain(totalamount, totalsellamount);
				}
				else
				{
					buyhprice4.Text = buyprice4.Text;
					GetTotalAverage(totalaverageprice, totalsharesbought, totalamount);
					GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
					GetGain(totalamount, totalsellamount);
				}
			}
			catch (FormatException er)
			{
				Console.Write("Exception Thrown: ");
				Console.Write("{0}: {1}", er.GetType(), er.Message);

				Toast.MakeText(this, er.Message, ToastLength.Short).Show();
			}
		}


		/// <summary>
		/// Same flow as the row 2 fee handler, bound to row 5's fields.
		/// </summary>
		private void Buymanualfee5_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			try
			{
				if (buymanualfee5.Text != "" && buymanualfee5.Text != ".")
				{
					BuyManualFeetextchanged(buymanualfee5, buyshares5, buyprice5, buyaveprice5,
	buynetamount5, tvbuycomm5, tvbuyvat5, tvbuypse5, tvbuysccp5, tvbuytotfees5);
					GetTotalAverage(totalaverageprice, totalsharesbought, totalamount);
					GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
					GetGain(totalamount, totalsellamount);
				}
				else
				{
					buyhprice5.Text = buyprice5.Text;
					GetTotalAverage(totalaverageprice, totalsharesbought, totalamount);
					GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
					GetGain(totalamount, totalsellamount);
				}
			}
			catch (FormatException er)
			{
				Console.Write("Exception Thrown: ");
				Console.Write("{0}: {1}", er.GetType(), er.Message);
				
				Toast.MakeText(this, er.Message, ToastLength.Short).Show();
			}
		}


		/// <summary>
		/// Same flow as the row 2 fee handler, bound to row 6's fields.
		/// </summary>
		private void Buymanualfee6_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			try
			{
				if (buymanualfee6.Text != "" && buymanualfee6.Text != ".")
				{
					BuyManualFeetextchanged(buymanualfee6, buyshares6, buyprice6, buyaveprice6,
	buynetamount6, tvbuycomm6, tvbuyvat6, tvbuypse6, tvbuysccp6, tvbuytotfees6);
					GetTotalAverage(totalaverageprice, totalsharesbought, totalamount);
					GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
					GetGain(totalamount, totalsellamount);
				}
				else
				{
					buyhprice6.Text = buyprice6.Text;
					GetTotalAverage(totalaverageprice, totalsharesbought, totalamount);
					GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
					GetGain(totalamount, totalsellamount);
				}
			}
			catch (FormatException er)
			{
				Console.Write("Exception Thrown: ");
				Console.Write("{0}: {1}", er.GetType(), er.Message);
				
				Toast.MakeText(this, er.Message, ToastLength.Short).Show();
			}
		}


		/// <summary>
		/// Same flow as the row 2 fee handler, bound to row 7's fields.
		/// </summary>
		private void Buymanualfee7_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			try
			{
				if (buymanualfee7.Text != "" && buymanualfee7.Text != ".")
				{
					BuyManualFeetextchanged(buymanualfee7, buyshares7, buyprice7, buyaveprice7,
	buynetamount7, tvbuycomm7, tvbuyvat7, tvbuypse7, tvbuysccp7, tvbuytotfees7);
					GetTotalAverage(totalaverageprice, totalsharesbought, totalamount);
					GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
					GetGain(totalamount, totalsellamount);
				}
				else
				{
					buyhprice7.Text = buyprice7.Text;
					GetTotalAverage(totalaverageprice, totalsharesbought, totalamount);
					GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
					GetGain(totalamount, totalsellamount);
				}
			}
			catch (FormatException er)
			{
				Console.Write("Exception Thrown: ");
				Console.Write("{0}: {1}", er.GetType(), er.Message);
				
				Toast.MakeText(this, er.Message, ToastLength.Short).Show();
			}
		}



		
		/// <summary>
		/// Same flow as the row 2 fee handler, bound to row 8's fields, including the buyhprice8
		/// fallback.
		/// </summary>
		private void Buymanualfee8_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			try
			{
				if (buymanualfee8.Text != "" && buymanualfee8.Text != ".")
				{
					BuyManualFeetextchanged(buymanualfee8, buyshares8, buyprice8, buyaveprice8,
	buynetamount8, tvbuycomm8, tvbuyvat8, tvbuypse8, tvbuysccp8, tvbuytotfees8);
					GetTotalAverage(totalaverageprice, totalsharesbought, totalamount);
					GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
					GetGain(totalamount, totalsellamount);
				}
				else
				{
					buyhprice8.Text = buyprice8.Text;
					GetTotalAverage(totalaverageprice, totalsharesbought, totalamount);
					GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
					GetGain(totalamount, totalsellamount);
				}
			}
			catch (FormatException er)
			{
				Console.Write("Exception Thrown: ");
				Console.Write("{0}: {1}", er.GetType(), er.Message);
				
				Toast.MakeText(this, er.Message, ToastLength.Short).Show();
			}
		}


		/// <summary>
		/// Any edit to row 1's price first parks a non-empty manual fee in bmf1 and empties the fee
		/// box, so the box is empty while Buytextchanged recomputes the row. The fee returns only
		/// through Buyshares1_FocusChange, when the shares box loses focus.
		/// </summary>
		private void Buyprice1_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			if (buymanualfee1.Text != "")
			{
				bmf1 = buymanualfee1.Text;
				bmf1 = buymanualfee1.Text;
				// Setting the text to empty raises the box's own TextChanged event, so a fee
				// handler attached to it runs its empty-text branch.
				buymanualfee1.Text = "";
			}

			Buytextchanged(buyshares1, buyprice1, buyaveprice1, buynetamount1,
			tvbuycomm1, tvbuyvat1, tvbuypse1, tvbuysccp1, tvbuygross1, tvbuytotfees1, breakeven, txbuy1);

			// Unlike the shares handlers, the price handlers refresh share totals for every price
			// value, including an empty or zero price.
			GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);

		}


		/// <summary>
		/// Same stash-and-recompute flow as row 1's price handler, using bmf2 and row 2's fields.
		/// </summary>
		private void Buyprice2_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			if (buymanualfee2.Text != "")
			{
				bmf2 = buymanualfee2.Text;
				buymanualfee2.Text = "";
			}

			Buytextchanged(buyshares2, buyprice2, buyaveprice2, buynetamount2,
			tvbuycomm2, tvbuyvat2, tvbuypse2, tvbuysccp2, tvbuygross2, tvbuytotfees2, breakeven, txbuy2);

			GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
		}


		/// <summary>
		/// Row 3 version of the price handler; the stashed fee waits in bmf3 until the shares box
		/// loses focus.
		/// </summary>
		private void Buyprice3_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			if (buymanualfee3.Text != "")
			{
				bmf3 = buymanualfee3.Text;
				buymanualfee3.Text = "";
			}

			Buytextchanged(buyshares3, buyprice3, buyaveprice3, buynetamount3,
			tvbuycomm3, tvbuyvat3, tvbuypse3, tvbuysccp3, tvbuygross3, tvbuytotfees3, breakeven, txbuy3);

			GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
		}


		/// <summary>
		/// Row 4 version of the price handler, stashing into bmf4.
		/// </summary>
		private void Buyprice4_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			if (buymanualfee4.Text != "")
			{
				bmf4 = buymanualfee4.Text;
				buymanualfee4.Text = "";
			}

			Buytextchanged(buyshares4, buyprice4, buyaveprice4, buynetamount4,
			tvbuycomm4, tvbuyvat4, tvbuypse4, tvbuysccp4, tvbuygross4, tvbuytotfees4, breakeven, txbuy4);

			GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
		}


		/// <summary>
		/// Row 5 version of the price handler, stashing into bmf5.
		/// </summary>
		private void Buyprice5_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			if (buymanualfee5.Text != "")
			{
				bmf5 = buymanualfee5.Text;
				buymanualfee5.Text = "";
			}

			Buytextchanged(buyshares5, buyprice5, buyaveprice5, buynetamount5,
			tvbuycomm5, tvbuyvat5, tvbuypse5, tvbuysccp5, tvbuygross5, tvbuytotfees5, breakeven, txbuy5);

			GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
		}


		/// <summary>
		/// Row 6 version of the price handler, stashing into bmf6.
		/// </summary>
		private void Buyprice6_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			if (buymanualfee6.Text != "")
			{
				bmf6 = buymanualfee6.Text;
				buymanualfee6.Text = "";
			}

			Buytextchanged(buyshares6, buyprice6, buyaveprice6, buynetamount6,
			tvbuycomm6, tvbuyvat6, tvbuypse6, tvbuysccp6, tvbuygross6, tvbuytotfees6, breakeven, txbuy6);

			GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
		}

		/// <summary>
		/// Row 7 version of the price handler, stashing into bmf7.
		/// </summary>
		private void Buyprice7_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			if (buymanualfee7.Text != "")
			{
				bmf7 = buymanualfee7.Text;
				buymanualfee7.Text = "";
			}

			Buytextchanged(buyshares7, buyprice7, buyaveprice7, buynetamount7,
			tvbuycomm7, tvbuyvat7, tvbuypse7, tvbuysccp7, tvbuygross7, tvbuytotfees7, breakeven, txbuy7);

			GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
		}

		/// <summary>
		/// Row 8 version of the price handler, stashing into bmf8.
		/// </summary>
		private void Buyprice8_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			if (buymanualfee8.Text != "")
			{
				bmf8 = buymanualfee8.Text;
				buymanualfee8.Text = "";
			}

			Buytextchanged(buyshares8, buyprice8, buyaveprice8, buynetamount8,
			tvbuycomm8, tvbuyvat8, tvbuypse8, tvbuysccp8, tvbuygross8, tvbuytotfees8, breakeven, txbuy8);

			GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
		}


		/// <summary>
		/// Shares edits follow the price flow, but share totals are refreshed only when the row's
		/// price is neither empty nor exactly "0". The check compares text, so a price such as
		/// "0.0" still passes.
		/// </summary>
		private void Buyshares1_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			if (buymanualfee1.Text != "")
			{
				bmf1 = buymanualfee1.Text;
				buymanualfee1.Text = "";
			}

			Buytextchanged(buyshares1, buyprice1, buyaveprice1, buynetamount1,
				tvbuycomm1, tvbuyvat1, tvbuypse1, tvbuysccp1, tvbuygross1, tvbuytotfees1, breakeven, txbuy1);
			if (buyprice1.Text != "" && buyprice1.Text != "0")
			{
				GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
			}
		}

		/// <summary>
		/// Row 2 shares handler. The fee is stashed in bmf2, and totals refresh only for a
		/// non-empty price other than "0".
		/// </summary>
		private void Buyshares2_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			if (buymanualfee2.Text != "")
			{
				bmf2 = buymanualfee2.Text;
				buymanualfee2.Text = "";
			}

			Buytextchanged(buyshares2, buyprice2, buyaveprice2, buynetamount2,
				tvbuycomm2, tvbuyvat2, tvbuypse2, tvbuysccp2, tvbuygross2, tvbuytotfees2, breakeven, txbuy2);

			if (buyprice2.Text != "" && buyprice2.Text != "0")
			{
				GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
			}
		}

		/// <summary>
		/// Row 3 shares handler, guarded on buyprice3 the same way.
		/// </summary>
		private void Buyshares3_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			if (buymanualfee3.Text != "")
			{
				bmf3 = buymanualfee3.Text;
				buymanualfee3.Text = "";
			}

			Buytextchanged(buyshares3, buyprice3, buyaveprice3, buynetamount3,
				tvbuycomm3, tvbuyvat3, tvbuypse3, tvbuysccp3, tvbuygross3, tvbuytotfees3, breakeven, txbuy3);

			if (buyprice3.Text != "" && buyprice3.Text != "0")
			{
				GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
			}
		}

		/// <summary>
		/// Row 4 shares handler, guarded on buyprice4 the same way.
		/// </summary>
		private void Buyshares4_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			if (buymanualfee4.Text != "")
			{
				bmf4 = buymanualfee4.Text;
				buymanualfee4.Text = "";
			}

			Buytextchanged(buyshares4, buyprice4, buyaveprice4, buynetamount4,
				tvbuycomm4, tvbuyvat4, tvbuypse4, tvbuysccp4, tvbuygross4, tvbuytotfees4, breakeven, txbuy4);

			if (buyprice4.Text != "" && buyprice4.Text != "0")
			{
				GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
			}
		}

		/// <summary>
		/// Row 5 shares handler, guarded on buyprice5 the same way.
		/// </summary>
		private void Buyshares5_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			if (buymanualfee5.Text != "")
			{
				bmf5 = buymanualfee5.Text;
				buymanualfee5.Text = "";
			}

			Buytextchanged(buyshares5, buyprice5, buyaveprice5, buynetamount5,
				tvbuycomm5, tvbuyvat5, tvbuypse5, tvbuysccp5, tvbuygross5, tvbuytotfees5, breakeven, txbuy5);

			if (buyprice5.Text != "" && buyprice5.Text != "0")
			{
				GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
			}
		}

		/// <summary>
		/// Row 6 shares handler, guarded on buyprice6 the same way.
		/// </summary>
		private void Buyshares6_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			if (buymanualfee6.Text != "")
			{
				bmf6 = buymanualfee6.Text;
				buymanualfee6.Text = "";
			}

			Buytextchanged(buyshares6, buyprice6, buyaveprice6, buynetamount6,
				tvbuycomm6, tvbuyvat6, tvbuypse6, tvbuysccp6, tvbuygross6, tvbuytotfees6, breakeven, txbuy6);

			if (buyprice6.Text != "" && buyprice6.Text != "0")
			{
				GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
			}
		}

		/// <summary>
		/// Row 7 shares handler, guarded on buyprice7 the same way.
		/// </summary>
		private void Buyshares7_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			if (buymanualfee7.Text != "")
			{
				bmf7 = buymanualfee7.Text;
				buymanualfee7.Text = "";
			}

			Buytextchanged(buyshares7, buyprice7, buyaveprice7, buynetamount7,
				tvbuycomm7, tvbuyvat7, tvbuypse7, tvbuysccp7, tvbuygross7, tvbuytotfees7, breakeven, txbuy7);

			if (buyprice7.Text != "" && buyprice7.Text != "0")
			{
				GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
			  }
		}

		/// <summary>
		/// Row 8 shares handler, guarded on buyprice8 the same way.
		/// </summary>
		private void Buyshares8_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			if (buymanualfee8.Text != "")
			{
				bmf8 = buymanualfee8.Text;
				buymanualfee8.Text = "";
			}

			Buytextchanged(buyshares8, buyprice8, buyaveprice8, buynetamount8,
				tvbuycomm8, tvbuyvat8, tvbuypse8, tvbuysccp8, tvbuygross8, tvbuytotfees8, breakeven, txbuy8);

			if (buyprice8.Text != "" && buyprice8.Text != "0")
			{
				GetTotalSharesBoughtPriceZero(totalsharesbought, totalsharesonhand);
			}
		}


		/// <summary>
		/// Formats row 1's shares for display. On losing focus, a value above 999 gets group
		/// separators and no decimals, so 1500 becomes "1,500" and 1234.6 becomes "1,235"; values
		/// up to 999 keep their typed text. On gaining focus, the text is parsed back, so "1,500"
		/// returns to "1500" for editing.
		/// </summary>
		private void Buyshares1_FocusChange(object sender, View.FocusChangeEventArgs e)
		{
			bool hasFocus = e.HasFocus;
			string shares = buyshares1.Text;

			if (!hasFocus)
			{
				if (shares != "" && shares != "0" && shares != "00" && shares != ".")
				{
					double number = Convert.ToDouble(shares);
					if (number > 999)
					{
						buyshares1.Text = number.ToString("0,0");
					}
					// The fee box always takes bmf1's value here. When bmf1 holds an empty string
					// because nothing was stashed since the last blur, the box is set to empty.
					buymanualfee1.Text = bmf1;
					bmf1 = "";

				}
			}
			else
			{
				if (shares != "" && shares != "0" && shares != "00" && shares != ".")
				{
					double number = Convert.ToDouble(shares);
					buyshares1.Text = number.ToString();
				}
			}
		}

		/// <summary>
		/// Row 2 focus handler: it formats above 999 on blur and restores the fee from bmf2, then
		/// shows plain digits on focus.
		/// </summary>
		private void Buyshares2_FocusChange(object sender, View.FocusChangeEventArgs e)
		{
			bool hasFocus = e.HasFocus;
			string shares = buyshares2.Text;

			if (!hasFocus)
			{
				if (shares != "" && shares != "0" && shares != "00" && shares != ".")
				{
					double number = Convert.ToDouble(shares);
					if (number > 999)
					{
						buyshares2.Text = number.ToString("0,0");
					}
					buymanualfee2.Text = bmf2;
					bmf2 = "";

				}
			}
			else
			{
				if (shares != "" && shares != "0" && shares != "00" && shares != ".")
				{
					double number = Convert.ToDouble(shares);
					buyshares2.Text = number.ToString();
				}
			}
		}

		/// <summary>
		/// Row 3 focus handler, restoring the fee from bmf3 on blur.
		/// </summary>
		private void Buyshares3_FocusChange(object sender, View.FocusChangeEventArgs e)
		{
			bool hasFocus = e.HasFocus;
			string shares = buyshares3.Text;

			if (!hasFocus)
			{
				if (shares != "" && shares != "0" && shares != "00" && shares != ".")
				{
					double number = Convert.ToDouble(shares);
					if (number > 999)
					{
						buyshares3.Text = number.ToString("0,0");
					}
					buymanualfee3.Text = bmf3;
					bmf3 = "";

				}
			}
			else
			{
				if (shares != "" && shares != "0" && shares != "00" && shares != ".")
				{
					double number = Convert.ToDouble(shares);
					buyshares3.Text = number.ToString();
				}
			}
		}

		/// <summary>
		/// Row 4 focus handler, restoring the fee from bmf4 on blur.
		/// </summary>
		private void Buyshares4_FocusChange(object sender, View.FocusChangeEventArgs e)
		{
			bool hasFocus = e.HasFocus;
			string shares = buyshares4.Text;

			if (!hasFocus)
			{
				if (shares != "" && shares != "0" && shares != "00" && shares != ".")
				{
					double number = Convert.ToDouble(shares);
					if (number > 999)
					{
						buyshares4.Text = number.ToString("0,0");
					}
					buymanualfee4.Text = bmf4;
					bmf4 = "";

				}
			}
			else
			{
				if (shares != "" && shares != "0" && shares != "00" && shares != ".")
				{
					double number = Convert.ToDouble(shares);
					buyshares4.Text = number.ToString();
				}
			}
		}

		/// <summary>
		/// Row 5 focus handler, restoring the fee from bmf5 on blur.
		/// </summary>
		private void Buyshares5_FocusChange(object sender, View.FocusChangeEventArgs e)
		{
			bool hasFocus = e.HasFocus;
			string shares = buyshares5.Text;

			if (!hasFocus)
			{
				if (shares != "" && shares != "0" && shares != "00" && shares != ".")
				{
					double number = Convert.ToDouble(shares);
					if (number > 999)
					{
						buyshares5.Text = number.ToString("0,0");
					}
					buymanualfee5.Text = bmf5;
					bmf5 = "";

				}
			}
			else
			{
				if (shares != "" && shares != "0" && shares != "00" && shares != ".")
				{
					double number = Convert.ToDouble(shares);
					buyshares5.Text = number.ToString();
				}
			}
		}

		/// <summary>
		/// Row 6 focus handler, restoring the fee from bmf6 on blur.
		/// </summary>
		private void Buyshares6_FocusChange(object sender, View.FocusChangeEventArgs e)
		{
			bool hasFocus = e.HasFocus;
			string shares = buyshares6.Text;

			if (!hasFocus)
			{
				if (shares != "" && shares != "0" && shares != "00" && shares != ".")
				{
					double number = Convert.ToDouble(shares);
					if (number > 999)
					{
						buyshares6.Text = number.ToString("0,0");
					}
					buymanualfee6.Text = bmf6;
					bmf6 = "";

				}
			}
			else
			{
				if (shares != "" && shares != "0" && shares != "00" && shares != ".")
				{
					double number = Convert.ToDouble(shares);
					buyshares6.Text = number.ToString();
				}
			}
		}

		/// <summary>
		/// Row 7 focus handler, restoring the fee from bmf7 on blur.
		/// </summary>
		private void Buyshares7_FocusChange(object sender, View.FocusChangeEventArgs e)
		{
			bool hasFocus = e.HasFocus;
			string shares = buyshares7.Text;

			if (!hasFocus)
			{
				if (shares != "" && shares != "0" && shares != "00" && shares != ".")
				{
					double number = Convert.ToDouble(shares);
					if (number > 999)
					{
						buyshares7.Text = number.ToString("0,0");
					}
					buymanualfee7.Text = bmf7;
					bmf7 = "";

				}
			}
			else
			{
				if (shares != "" && shares != "0" && shares != "00" && shares != ".")
				{
					double number = Convert.ToDouble(shares);
					buyshares7.Text = number.ToString();
				}
			}
		}

		/// <summary>
		/// Row 8 focus handler, restoring the fee from bmf8 on blur.
		/// </summary>
		private void Buyshares8_FocusChange(object sender, View.FocusChangeEventArgs e)
		{
			bool hasFocus = e.HasFocus;
			string shares = buyshares8.Text;

			if (!hasFocus)
			{
				if (shares != "" && shares != "0" && shares != "00" && shares != ".")
				{
					double number = Convert.ToDouble(shares);
					if (number > 999)
					{
						buyshares8.Text = number.ToString("0,0");
					}
					buymanualfee8.Text = bmf8;
					bmf8 = "";

				}
			}
			else
			{
				if (shares != "" && shares != "0" && shares != "00" && shares != ".")
				{
					double number = Convert.ToDouble(shares);
					buyshares8.Text = number.ToString();
				}
			}
		}

		
		/// <summary>
		/// Toggles a fee panel between Gone and Visible and swaps the button background to match.
		/// Any state other than Gone, including Invisible, counts as shown and collapses to Gone.
		/// </summary>
		private void Btnfeesshow_Click(LinearLayout feeslayout, ImageButton feesshow)
		{

			if (feeslayout.Visibility == ViewStates.Gone)
			{
				feeslayout.Visibility = ViewStates.Visible;
				feesshow.SetBackgroundResource(Resource.Drawable.feesshow);
			}
			else
			{
				feeslayout.Visibility = ViewStates.Gone;
				feesshow.SetBackgroundResource(Resource.Drawable.feeshow);
			}

		}

		/// <summary>
		/// Same toggle as Btnfeesshow_Click, but it uses the feesshowclicked and feeshowclicked
		/// drawables.
		/// </summary>
		private void BtnfeesshowS_Click(LinearLayout feeslayout, ImageButton feesshow)
		{

			if (feeslayout.Visibility == ViewStates.Gone)
			{
				feeslayout.Visibility = ViewStates.Visible;
				feesshow.SetBackgroundResource(Resource.Drawable.feesshowclicked);
			}
			else
			{
				feeslayout.Visibility = ViewStates.Gone;
				feesshow.SetBackgroundResource(Resource.Drawable.feeshowclicked);
			}
		}

		/// <summary>
		/// The sender is ignored, so a change in any field this handler is attached to recomputes
		/// the whole figure in totalfees.
		/// </summary>
		private void Tvbuytotfees_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{

			GetTotalFees(totalfees);
		}

		/// <summary>
		/// The sender is ignored here as well, so any attached net amount field triggers a full
		/// recompute of totalamount.
		/// </summary>
		private void Buynetamount_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			GetTotalAmount(totalamount);
		}

		/// <summary>
		/// Any attached gross field triggers a full recompute through GetTotalBuyGross.
		/// </summary>
		private void Buygross_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			GetTotalBuyGross();
		}

		/// <summary>
		/// The back press works in two stages. If cardbar is hidden, the press only shows it again.
		/// Otherwise, the first press shows a toast and sets doublebacktoexitpressedonce, and a
		/// second press within 2000 ms goes to base.OnBackPressed. For example, presses at 0 s and
		/// 1.5 s exit, while presses at 0 s and 2.5 s show the toast twice.
		/// </summary>
		public override async void OnBackPressed()
		{
			
			if (cardbar.Visibility == ViewStates.Gone)
			{
				cardbar.Visibility = ViewStates.Visible;
			}
			else
			{
				if (doublebacktoexitpressedonce)
				{
					base.OnBackPressed();
				}
				else
				{
					Toast.MakeText(this, "Tap back again to exit", ToastLength.Short).Show();
					doublebacktoexitpressedonce = true;
					// The parameterless Handler binds to the calling thread's looper, which here
					// is the UI thread, so the flag reset runs there after 2000 ms.
					new Handler().PostDelayed(() => { doublebacktoexitpressedonce = false; }, 2000);
				}
			}
		}

		/// <summary>
		/// Computes the position size as average price times shares on hand, treating an empty text
		/// as 0.
		/// </summary>
		private void GetPositionSize(TextView aveprice, TextView sharesonhand, TextView positionsize)
		{
			string txtaveprice = aveprice.Text;
			double daveprice = 0;
			string txtshares = sharesonhand.Text;
			double dshares = 0;

			try
			{
				if (txtaveprice != "")
				{
					daveprice = Convert.ToDouble(txtaveprice);
				}

				if (txtshares != "")
				{
					// Shares text that shows group separators, such as "1,500", is parsed under
					// the current culture.
					dshares = Convert.ToDouble(txtshares);
				}

				double v = daveprice * dshares;

				// Above 999 the text gets group separators; both forms show four decimals. For
				// example, 1.25 × 1000 gives "1,250.0000" and 2.5 × 10 gives "25.0000".
				if (v > 999)
				{
					positionsize.Text = v.ToString("0,0.0000");
				}
				else
				{
					positionsize.Text = v.ToString("0.0000");
				}

				// volumed keeps the unrounded product rather than the formatted text.
				volumed = v;

				// A zero product, from an empty or zero field, hides alloclinear1, and so does a
				// negative one.
				if (v > 0)
				{
					alloclinear1.Visibility = ViewStates.Visible;
				}
				else
				{
					alloclinear1.Visibility = ViewStates.Gone;
				}
			}
			catch (FormatException er)
			{
				// If either text cannot be parsed, the exception is thrown before any assignment,
				// so positionsize, volumed and the panel keep their previous state and only the
				// toast reports the error.
				Console.Write("Exception Thrown: ");
				Console.Write("{0}: {1}", er.GetType(), er.Message);

				Toast.MakeText(this, er.Message, ToastLength.Short).Show();
			}
		}
	}

}
