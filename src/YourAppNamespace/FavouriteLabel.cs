/*
 * A clickable label that passes its containing form to FavouriteHelper.AddToFavourite and then
 * confirms with a message box, while hovering switches its text between maroon and dark blue.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using YourAppNamespace;

namespace YourAppNamespace
{
    public class FavouriteLabel : Label
    {
        public FavouriteLabel()
        {
            this.Text = "SEND TO FAVOURITE";
            this.AutoSize = true;
            this.Cursor = Cursors.Hand;
            this.Font = new Font("Arial", 9, FontStyle.Bold);
            // Maroon is the resting colour, and OnMouseLeave restores this same value, so changing
            // one means changing both.
            this.ForeColor = Color.Maroon;

            this.Click += FavouriteLabel_Click;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.ForeColor = Color.DarkBlue;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.ForeColor = Color.Maroon;
        }

        private void FavouriteLabel_Click(object sender, EventArgs e)
        {
            // FindForm returns null until the label sits on a form, and then the click does
            // nothing and shows no message.
            Form parentForm = this.FindForm();
            if (parentForm != null)
            {
                FavouriteHelper.AddToFavourite(parentForm);
                MessageBox.Show("This form has been added to your favourites.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
