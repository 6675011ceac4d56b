/*
 * On the first request only, fills the category drop-down from Types.
 */
using System;
using System.Linq;

public partial class _Default : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            using (var DC = new PetDataContext())
            {
                // Types has already read every row into a list, so this sorting happens in memory.
                DropDownCategories.DataSource = DC.Types.OrderBy(t => t.menuOrder);
                DropDownCategories.DataBind();
            }
        }
    }
}
