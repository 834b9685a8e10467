/*
 * Gives text boxes behaviour by name prefix: "nu" boxes keep a two-decimal number with its value
 * in Tag, "ch" boxes force upper case, and "dt" boxes take dd/MM/yyyy dates typed as digits. On
 * Leave, a date box first runs ResolveDateText, which expands short entries using
 * GetFinancialYearForMonth, and then validates. SetDecimalText writes a value in the same form
 * that the number handlers keep.
 */
using System;
using System.Windows.Forms;
using System.Globalization;



public static class TextBoxBehavior
{
  

    public static void Apply(Control parent)
    {
        foreach (Control ctrl in parent.Controls)
        {
            if (ctrl is TextBox txt)
            {
                if (txt.Name.StartsWith("nu"))
                {
                    // Boxes whose parent or grandparent is a DataGridView are skipped and left
                    // unformatted.
                    if ((txt.Parent is DataGridView) || (txt.Parent?.Parent is DataGridView))
                        continue;

                    txt.TextAlign = HorizontalAlignment.Right;
                    txt.Text = "0.00";
                    txt.Tag = 0.00m;

                    txt.Enter += (s, e) =>
                    {
                        // A zero value is cleared on entry so typing starts from empty; any other
                        // value stays.
                        if (decimal.TryParse(txt.Text, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal val) && val == 0.00m)
                            txt.Clear();
                    };

                    txt.Leave += (s, e) =>
                    {
                        // Parsed with the invariant culture, so "." is the decimal point; text
                        // that fails to parse, including an empty box, falls back to 0.00.
                        if (decimal.TryParse(txt.Text, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal value))
                        {
                            txt.Text = value.ToString("0.00", CultureInfo.InvariantCulture);
                            txt.Tag = value;
                        }
                        else
                        {
                            txt.Text = "0.00";
                            txt.Tag = 0.00m;
                        }
                    };

                    txt.KeyPress += NumericOnly_KeyPress;
                }
                else if (txt.Name.StartsWith("ch"))
                {
                    txt.CharacterCasing = CharacterCasing.Upper;
                    txt.TextChanged += (s, e) =>
                    {
                        int selectionStart = txt.SelectionStart;
                        txt.Text = txt.Text.ToUpper();
                        txt.SelectionStart = selectionStart;
                    };
                }
                else if (txt.Name.StartsWith("dt"))
                {
                    txt.TextAlign = HorizontalAlignment.Center;
                    txt.MaxLength = 10;
                    if (!IsValidIndianDate(txt.Text.Trim()))
                        txt.Text = "  /  /    ";


                    txt.Enter += (s, e) =>
                    {
                        if (!IsValidIndianDate(txt.Text.Trim()))
                        {
                            txt.Text = "  /  /    ";
                        }

                        // BeginInvoke defers SelectAll until the Enter handling is done, so the
                        // whole date is selected and the next digit restarts the mask in
                        // Dt_KeyPress.
                        txt.BeginInvoke(new Action(() => { txt.SelectAll(); }));
                    };

                    txt.KeyPress += Dt_KeyPress;
                    txt.Leave += (s, e) =>
                    {
                        // Short entries are expanded first; if the text is still not a valid date,
                        // the message is shown and focus returns to the box.
                        ResolveDateText(txt);
                        if (!IsValidIndianDate(txt.Text.Trim()))
                        {
                            MessageBox.Show("Invalid Date. Format: dd/MM/yyyy");
                            txt.Focus();
                        }
                    };
                }
            }

            if (ctrl.HasChildren)
                Apply(ctrl);
        }
    }


    private static void NumericOnly_KeyPress(object sender, KeyPressEventArgs e)
    {
        TextBox txt = sender as TextBox;
        char ch = e.KeyChar;

        // Allows control keys, digits, one '.' and one '-' typed at position 0; every other
        // character is swallowed.
        if (char.IsControl(ch)) return;
        if (char.IsDigit(ch)) return;
        if (ch == '.' && !txt.Text.Contains(".")) return;
        if (ch == '-' && txt.SelectionStart == 0 && !txt.Text.Contains("-")) return;

        e.Handled = true;
    }

    public static void Dt_KeyPress(object sender, KeyPressEventArgs e)
    {
        TextBox tb = sender as TextBox;

        if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
        {
            e.Handled = true;
            return;
        }

        // Control keys such as Backspace go on to normal editing; only digits are run through the
        // mask below.
        if (!char.IsDigit(e.KeyChar))
            return;

        if (tb.SelectionLength == tb.TextLength)
        {
            tb.Text = "  /  /    ";
            tb.SelectionStart = 0;
        }

        string digitsOnly = tb.Text.Replace(" ", "").Replace("/", "");
        int digitCount = digitsOnly.Length;

        // At eight digits the mask is full, and further digits are dropped.
        if (digitCount >= 8)
        {
            e.Handled = true;
            return;
        }

        digitsOnly += e.KeyChar;

        string formatted = "";
        // A slash follows the second and fourth digits: typing 5 into "12/0" gives the digits
        // "1205" and the text "12/05/" padded to ten characters, with the caret at index 6, the
        // first space.
        for (int i = 0; i < digitsOnly.Length; i++)
        {
            formatted += digitsOnly[i];
            if (i == 1 || i == 3) formatted += "/";
        }

        tb.Text = formatted.PadRight(10, ' ');

        int nextFocus = tb.Text.IndexOf(' ');
        if (nextFocus == -1) nextFocus = 10;
        tb.SelectionStart = nextFocus;
        e.Handled = true;
    }

    public static void ResolveDateText(TextBox txt)
    {
        if (txt == null) return;

        string digits = new string(Array.FindAll(txt.Text.ToCharArray(), char.IsDigit));

        // Accepts only ddMM, ddMMyy or ddMMyyyy digit counts; other lengths leave the text as
        // typed.
        if (digits.Length != 4 && digits.Length != 6 && digits.Length != 8)
            return;

        int day = int.Parse(digits.Substring(0, 2));
        int month = int.Parse(digits.Substring(2, 2));
        int year;

        if (digits.Length == 4)
        {
            year = GetFinancialYearForMonth(month);
        }
        else if (digits.Length == 6)
        {
            year = 2000 + int.Parse(digits.Substring(4, 2));
        }
        else {   
            year = int.Parse(digits.Substring(4, 4));
        }

        // An impossible day or month, such as day 31 with month 02, makes the constructor throw;
        // the catch leaves the text unchanged for the Leave check to reject.
        try
        {
            DateTime date = new DateTime(year, month, day);
            txt.Text = date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }
        catch { }
    }
    private static int GetFinancialYearForMonth(int month)
    {
        DateTime fromDate = vpublic.fysdate1;
        DateTime toDate = vpublic.fyedate1;

       
        // Years below 2000 in the vpublic dates are treated as unset, and an April-to-March year
        // around today is used instead: with today in May of year Y, month 3 gives Y + 1 and month
        // 4 gives Y.
        if (fromDate.Year < 2000 || toDate.Year < 2000)
        {
           
            int startYear = (DateTime.Today.Month >= 4) ? DateTime.Today.Year : DateTime.Today.Year - 1;
           
            return (month >= 4) ? startYear : startYear + 1;
        }
        else
        {
          
            // Months from the start month onward take the start year, and earlier months take the
            // end year.
            if (month >= fromDate.Month)
                return fromDate.Year;
            else
                return toDate.Year;
        }
    }

    public static bool IsValidIndianDate(string input)
    {
        return DateTime.TryParseExact(input, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out _);
    }

    public static void SetDecimalText(TextBox txt, object value)
    {
        // The value's string is parsed with the current culture, while the text is always written
        // with "." as the separator.
        if (value != null && decimal.TryParse(value.ToString(), out decimal result))
        {
            txt.Text = result.ToString("0.00", CultureInfo.InvariantCulture);
            txt.Tag = result;
        }
        else
        {
            txt.Text = "0.00";
            txt.Tag = 0.00m;
        }
    }



}
