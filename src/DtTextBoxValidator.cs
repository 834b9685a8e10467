using System.Windows.Forms;

/// <summary>
/// Checks a "dt" date box (see TextBoxBehavior) before a save: short input is expanded first, the
/// empty mask passes as a blank date, any other text must be a dd/MM/yyyy date.
/// </summary>
public static class DtTextBoxValidator
{
    public static bool Validate(TextBox txt)
    {
        TextBoxBehavior.ResolveDateText(txt);
        string text = txt.Text.Trim();
        if (text.Replace("/", "").Trim().Length == 0 || TextBoxBehavior.IsValidIndianDate(text)) return true;
        MessageBox.Show("Invalid Date. Format: dd/MM/yyyy");
        txt.Focus();
        return false;
    }
}
