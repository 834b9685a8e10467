/*
 * Upserts one FAVOURITES row per user and form class, keyed by the form's full type name, and
 * stores the form's current title as the caption. Adding the same form again only updates its
 * caption.
 */
using System.Windows.Forms;

namespace YourAppNamespace
{
    /// <summary>Keeps the signed-in user's favourite screens in the FAVOURITES table.</summary>
    public static class FavouriteHelper
    {
        public static void AddToFavourite(Form form)
        {
            using (var conn = DatabaseHelper.OpenConnection())
            using (var cmd = new SqlCommand(@"IF EXISTS (SELECT 1 FROM FAVOURITES WHERE USERCODE = @U AND FORMNAME = @F)
UPDATE FAVOURITES SET CAPTION = @C WHERE USERCODE = @U AND FORMNAME = @F
ELSE INSERT INTO FAVOURITES (USERCODE, FORMNAME, CAPTION) VALUES (@U, @F, @C)", conn))
            {
                // With no signed-in user, the row is stored under an empty user code.
                cmd.Parameters.AddWithValue("@U", USERSESSION.UserCode ?? "");
                cmd.Parameters.AddWithValue("@F", form.GetType().FullName);
                cmd.Parameters.AddWithValue("@C", form.Text ?? "");
                cmd.ExecuteNonQuery();
            }
        }
    }
}
