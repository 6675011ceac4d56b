/*
 * Renders one search-result row. OnDataBinding picks the seven dates shown, skipping SkipDays, and
 * gives them to RepeaterDays. For any one of those dates, AvailableTimes lists the bound item's
 * free slots that fall within the StartTime to EndTime hours.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;

/// <summary>
/// One row of search results: a professional, the office, and the available times on the 7 days shown.
/// </summary>
public partial class Controls_ProfessionalItemRow_2 : System.Web.UI.UserControl
{
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
    public DateTime StartDate { get; set; }
    public int ReasonID { get; set; }
    public DayOfWeek[] SkipDays { get; set; }
    public int MarkerIndex { get; set; }

    protected ResultItem Item
    {
        // This only works when the control sits inside a RepeaterItem whose data is a ResultItem;
        // otherwise the cast throws.
        get { return (ResultItem)((RepeaterItem)NamingContainer).DataItem; }
    }

    protected string MarkerLetter
    {
        // MarkerIndex 0 gives "A" and 2 gives "C".
        get { return ((char)('A' + MarkerIndex)).ToString(); }
    }

    protected override void OnDataBinding(EventArgs e)
    {
        // the same 7 dates as the page's head
        var days = new List<DateTime>();
        // With StartDate a Friday and SkipDays Saturday and Sunday, the days are Fri, Mon–Fri and
        // the next Mon. SkipDays must be set.
        for (var day = StartDate.Date; days.Count < 7; day = day.AddDays(1))
            if (!SkipDays.Contains(day.DayOfWeek))
                days.Add(day);

        RepeaterDays.DataSource = days;
        // DataSource is assigned before the base call, so the days are already in place for
        // binding.
        base.OnDataBinding(e);
    }

    protected string AvailableTimes(DateTime day)
    {
        // Without a calendar, the cell is left blank.
        if (Item.calendar == null)
            return string.Empty;

        // Only the date of start is matched to the day, and only the time of day to the window. A
        // 9:00–9:30 slot prints "9:00am-9:30am", and slots are joined with <br/>.
        return string.Join("<br/>", Item.calendar.SelectMany(pd => pd.AvailableTimes)
            .Where(a => a.start.Date == day && a.start.TimeOfDay >= StartTime.TimeOfDay && a.finish.TimeOfDay <= EndTime.TimeOfDay)
            .Select(a => a.start.ToString("h:mmtt").ToLower() + "-" + a.finish.ToString("h:mmtt").ToLower()));
    }
}
