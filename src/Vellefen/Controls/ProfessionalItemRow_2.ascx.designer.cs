public partial class Controls_ProfessionalItemRow_2
{
    protected global::System.Web.UI.WebControls.Repeater RepeaterDays;
}
