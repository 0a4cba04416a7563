/*
 * Turns a number typed into TextBox1 into a net amount when Button1 is clicked. The input is
 * multiplied by a rate chosen by the RadioButtonList1 index, then a 0.759% deduction is
 * subtracted. The result, or an error message, is written to Label1 as text. Page_Load is empty,
 * so all work happens in the click handler.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Hesaplamalar
{
    public partial class Nobet : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            double amount = 0;
            // Parsing uses the current culture, so the accepted decimal separator depends on the
            // server or request culture; on failure the else branch shows an error.
            if (Double.TryParse(TextBox1.Text, out amount))
            {
                double gross = 0;
                double deduction = 0;
                // Indices 0 to 5 each select their own multiplier but share one deduction rate, so
                // the net is always rate × amount × 0.99241.
                if (RadioButtonList1.SelectedIndex == 0)
                {
                    // Example: amount 10 at index 0 gives gross 650.526 and deduction about
                    // 4.9375, so Label1 shows about 645.5885 using default ToString formatting.
                    gross = 65.0526 * amount;
                    deduction = gross * 0.00759;
                    Label1.Text = (gross - deduction).ToString();
                }
                else if (RadioButtonList1.SelectedIndex == 1)
                {
                    gross = 58.54734 * amount;
                    deduction = gross * 0.00759;
                    Label1.Text = (gross - deduction).ToString();
                }
                else if (RadioButtonList1.SelectedIndex == 2)
                {
                    gross = 52.04208 * amount;
                    deduction = gross * 0.00759;
                    Label1.Text = (gross - deduction).ToString();
                }
                else if (RadioButtonList1.SelectedIndex == 3)
                {
                    gross = 39.03156 * amount;
                    deduction = gross * 0.00759;
                    Label1.Text = (gross - deduction).ToString();
                }
                else if (RadioButtonList1.SelectedIndex == 4)
                {
                    gross = 32.5263 * amount;
                    deduction = gross * 0.00759;
                    Label1.Text = (gross - deduction).ToString();
                }
                else if (RadioButtonList1.SelectedIndex == 5)
                {
                    gross = 23.85262 * amount;
                    deduction = gross * 0.00759;
                    Label1.Text = (gross - deduction).ToString();
                }
                else
                {
                    // Reached when nothing is selected (SelectedIndex is -1) or an index above 5
                    // is chosen; a message is shown instead of a number.
                    Label1.Text = "Size Uygun seçimi yapınız";
                }
            }
            else
            {
                Label1.Text = "Hatalı Veri Girdiniz";
            }
        }
    }
}
