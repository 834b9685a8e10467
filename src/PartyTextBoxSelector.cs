/*
 * Turns a TextBox into a party picker. Pressing Enter on an empty box opens a search dialog.
 * Confirming a choice loads that code's row from the PMAS table, fills the Selected properties,
 * shows the name in the box and moves focus on. Enter on a filled box only moves focus. ReadOnly
 * follows the text: an empty box is locked, and a filled box is unlocked on entry.
 */
using System;
using System.Windows.Forms;
using WindowsFormsApp;
using YourAppNamespace;

public class PartyTextBoxSelector
{
    private TextBox _textBox;
    private ToolTip _tooltip;

    /// <summary>
    /// Currently selected party code (empty if none).
    /// </summary>
    public string SelectedCode { get; private set; } = "";

    /// <summary>
    /// Currently selected party name (empty if none).
    /// </summary>
    public string SelectedName { get; private set; } = "";

    /// <summary>
    /// Currently selected party city (empty if none).
    /// </summary>
    public string SelectedCity { get; private set; } = "";
    
     public string SelectedGSTIN { get; private set; } = "";

    /// <summary>
    /// Without a tooltip argument, a new ToolTip is created for the prompt.
    /// </summary>
    public PartyTextBoxSelector(TextBox txt, ToolTip tooltip = null)
    {
        _textBox = txt;
        _tooltip = tooltip ?? new ToolTip();

        _textBox.Enter += TextBox_Enter;
        _textBox.KeyDown += TextBox_KeyDown;
        _textBox.TextChanged += TextBox_TextChanged;
    }

    private void TextBox_TextChanged(object sender, EventArgs e)
    {
        // Clearing the text locks the box, so a party can only be chosen through the Enter search
        // and not typed freely.
        if (string.IsNullOrWhiteSpace(_textBox.Text))
            _textBox.ReadOnly = true;
    }

    private void TextBox_Enter(object sender, EventArgs e)
    {
        // Shows the prompt for 2000 ms just below the box, using its height as the y offset.
        _tooltip.Show("पार्टी सेलेक्ट करने के लिए ENTER दबाइये", _textBox, 0, _textBox.Height, 2000);
        if (!string.IsNullOrWhiteSpace(_textBox.Text))
            _textBox.ReadOnly = false;
    }

    private void TextBox_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode != Keys.Return) return;

        if (string.IsNullOrWhiteSpace(_textBox.Text))
        {
            OpenSearchForm();
        }
        else
        {
            MoveNext();
        }
        // Suppressing the key press keeps Enter from reaching the box.
        e.Handled = e.SuppressKeyPress = true;
    }

    private void OpenSearchForm()
    {
        using (var search = new PMASSEARCH())
        {
            search.PassedCode = "";
            // Cancelling leaves the earlier selection and text as they were.
            if (search.ShowDialog() == DialogResult.OK)
            {
                SelectedCode = search.SelectedCode;
                LoadParty(SelectedCode);
                _textBox.ReadOnly = false;
                MoveNext();
            }
        }
    }

    private void LoadParty(string code)
    {
        try
        {
            using (SqlConnection con = DatabaseHelper.OpenConnection())
            {
                string sql = "SELECT CODE, NAME,gstin, CITY FROM PMAS WHERE CODE = @CODE";
                using (var cmd = new SqlCommand(sql, con))
                {
                    cmd.Parameters.AddWithValue("@CODE", code);

                    using (var reader = cmd.ExecuteReader())
                    {
                        // If no row matches, only SelectedCode holds the dialog's value; name,
                        // city and GSTIN keep their earlier values.
                        if (reader.Read())
                        {
                            SelectedCode = reader["CODE"].ToString().Trim();
                            SelectedName = reader["NAME"].ToString().Trim();
                            SelectedCity = reader["CITY"].ToString().Trim();
                            SelectedGSTIN = reader["GSTIN"].ToString().Trim();
                            _textBox.Text = SelectedName;
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // The error is shown and not rethrown, so focus still moves on afterwards.
            MessageBox.Show("Error loading party: " + ex.Message);
        }
    }

    private void MoveNext()
    {
        if (_textBox.Parent != null)
        {
            // Moves forward to the next tab stop, looking into nested containers and wrapping past
            // the last control.
            _textBox.Parent.SelectNextControl(_textBox, true, true, true, true);
        }
    }
}
