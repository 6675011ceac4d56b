public partial class _Default
{
    public global::System.Web.UI.WebControls.DropDownList DropDownCategories;
    public global::System.Web.UI.WebControls.TextBox TextBoxAddress;
}
