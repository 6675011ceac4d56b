public partial class Search
{
    protected global::System.Web.UI.WebControls.DropDownList DropDownCategories;
    protected global::System.Web.UI.WebControls.DropDownList DropDownReason;
    protected global::System.Web.UI.WebControls.TextBox TextBoxAddress;
    protected global::System.Web.UI.WebControls.TextBox startTimeTxtBox;
    protected global::System.Web.UI.WebControls.TextBox finishTimeTxtBox;
    protected global::System.Web.UI.WebControls.TextBox selectedDate;
    protected global::System.Web.UI.WebControls.Repeater RepeaterWeekDays;
    protected global::Artem.Google.UI.GoogleMap GoogleMap1;
    protected global::System.Web.UI.WebControls.Literal LiteralCategory;
    protected global::System.Web.UI.WebControls.Literal LiteralLocation;
    protected global::System.Web.UI.WebControls.Literal LiteralDay1;
    protected global::System.Web.UI.WebControls.Literal LiteralDay2;
    protected global::System.Web.UI.WebControls.Literal LiteralDay3;
    protected global::System.Web.UI.WebControls.Literal LiteralDay4;
    protected global::System.Web.UI.WebControls.Literal LiteralDay5;
    protected global::System.Web.UI.WebControls.Literal LiteralDay6;
    protected global::System.Web.UI.WebControls.Literal LiteralDay7;
    protected global::System.Web.UI.WebControls.Repeater RepeaterOffices;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl TREmpty;
    protected global::System.Web.UI.WebControls.LinkButton LinkLogout;

    public new _Default PreviousPage
    {
        get { return (_Default)base.PreviousPage; }
    }
}
