/*
 * Searches for professionals near an address posted from another page, filters them by the chosen
 * category, visit reason and free time, and shows the result as rows, a seven-day calendar header
 * and a Google map. The search settings (calendar start, daily hours, skipped weekdays, location,
 * results) live in ViewState, while category, reason and search text are copied into Session. On
 * the first request Page_Load binds the dropdowns and calls FillData. Every control event changes
 * one setting and calls FillData again, which rebinds the repeater, the headers and the map.
 * Repeater rows and map markers get matching indexes because both number accounts in the order
 * they first appear in the same array.
 */
using System;
using System.Data;
using System.Linq;
using Artem.Google.UI;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Web.Security;
using System.Web;
using System.Web.UI.WebControls;
using System.Linq.Expressions;

public partial class Search : System.Web.UI.Page
{
    /// <summary>
    /// Numbers each account in the order its first row is created: 0, 1, 2 and so on. The field is
    /// rebuilt on every request, so the numbers only match SetupMap's letters when both walk the
    /// same array.
    /// </summary>
    private Dictionary<int, int> AccountIDToIndex = new Dictionary<int, int>();

    /// <summary>
    /// Session copy of the category, trimmed; gives an empty string when nothing is stored.
    /// _DropDownReason below works the same way.
    /// </summary>
    public string _DropDownCategories
    {
        get
        {
            if (Session["DropDownCategories"] != null)
            {
                return Session["DropDownCategories"].ToString().Trim();
            }
            else
                return string.Empty;
        }
        set
        {
            Session["DropDownCategories"] = value;
        }
    }

    public string _DropDownReason
    {
        get
        {
            if (Session["DropDownReason"] != null)
            {
                return Session["DropDownReason"].ToString().Trim();
            }
            else
                return string.Empty;
        }
        set
        {
            Session["DropDownReason"] = value;
        }
    }

    protected DateTime CalendarStart
    {
        // Falls back to today until a date has been chosen.
        get { return (DateTime?)ViewState["CalendarStart"] ?? DateTime.Today; }
        set { ViewState["CalendarStart"] = value; }
    }
    protected LatLong Location
    {
        // Null until FillData geocodes the address; SetupMap hides the map while it is null.
        get { return (LatLong)ViewState["Location"]; }
        set { ViewState["Location"] = value; }
    }
    protected ResultItem[] ResultItems
    {
        // Kept in ViewState so SetupMap can replot on a postback without searching again.
        get { return (ResultItem[])ViewState["ResultItems"]; }
        set { ViewState["ResultItems"] = value; }
    }

    public DateTime StartTime
    {
        // Only TimeOfDay is used by FillData, so the date part of the parsed default does not
        // matter.
        get { return (DateTime?)ViewState["startTime"] ?? DateTime.Parse("08:00"); }
        set { ViewState["startTime"] = value; }
    }
    public DateTime EndTime
    {
        get { return (DateTime?)ViewState["endTime"] ?? DateTime.Parse("21:00"); }
        set { ViewState["endTime"] = value; }
    }
    public DayOfWeek[] SkipDays
    {
        // Never null, so callers can use Contains and Length without a check.
        get { return (DayOfWeek[])ViewState["SkipDays"] ?? new DayOfWeek[] { }; }
        set { ViewState["SkipDays"] = value; }
    }

    public DropDownList _dropDownCategories
    {
        get
        {
            return this.DropDownCategories;
        }
    }

    public string ReasonName
    {
        get
        {
            using (var DC = new PetDataContext())
            {
                // First throws if no reason has the selected id, and Int32.Parse throws if the
                // reason list is empty.
                return DC.VisitReasons.First(vr => vr.id == Int32.Parse(DropDownReason.SelectedValue)).name;
            }
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Categories must be bound and selected before FillReasons, because FillReasons reads the
        // selected category.
        if (!IsPostBack)
        {
            using (var DC = new PetDataContext())
            {
                DropDownCategories.DataSource = DC.Types.OrderBy(t => t.menuOrder);
                DropDownCategories.DataBind();

                if (PreviousPage != null)
                {
                    DropDownCategories.SelectedValue = PreviousPage.DropDownCategories.SelectedValue;
                    Session["DropDownCategories"] = PreviousPage.DropDownCategories.SelectedValue;
                }

                FillReasons();
            }
        }

        // Without a cross-page post there is no address to search, so the request is sent to the
        // home page.
        if (!IsPostBack && PreviousPage == null)
        {
            Response.Redirect("~/");
        }

        if (!IsPostBack && PreviousPage != null)
        {
            TextBoxAddress.Text = PreviousPage.TextBoxAddress.Text;
            Session["SearchText"] = TextBoxAddress.Text.Trim();
            // The placeholder prompt or an empty box counts as no address.
            if (TextBoxAddress.Text == "Enter a City and State, or Zip Code" || TextBoxAddress.Text == "")
            {
                Response.Redirect("~/");
            }
            FillData();
        }

        LinkLogout.Visible = (Session["petlog"] != null);
        LinkLogout.Visible = false;
        if (!IsPostBack)
        {
            // Weekday order starts on Monday; CheckBoxDay_CheckedChanged maps item positions back
            // to days on that assumption.
            string[] WeekDays = { "MO", "TU", "WE", "TH", "FR", "SA", "SU" };
            RepeaterWeekDays.DataSource = WeekDays;
            RepeaterWeekDays.DataBind();

            SetupCalendar();
        }
        // Runs on every request, so the markers are rebuilt from the stored ResultItems. On the
        // first request FillData has already plotted them, and SetupMap clears markers first, so
        // nothing is doubled.
        SetupMap(ResultItems);


        // postEventArgumentID is the page's __EVENTARGUMENT field; client script can post
        // "RefreshCalendar" to force a new search.
        if (Request.Params[postEventArgumentID] == "RefreshCalendar")
        {
            FillData();
        }

        // setup reason ID


        Session["DropDownReason"] = DropDownReason.SelectedValue;
    }
    /// <summary>
    /// Fills the seven day headers from CalendarStart, stepping past skipped weekdays. For example,
    /// a Saturday start with Saturday and Sunday skipped begins at Monday. If all seven days were
    /// skipped the while loop would never end, which CheckBoxDay_CheckedChanged prevents.
    /// </summary>
    private void SetupCalendar()
    {
        System.Web.UI.WebControls.Literal[] LiteralDatesBlocks = new System.Web.UI.WebControls.Literal[] { LiteralDay1, LiteralDay2, LiteralDay3, LiteralDay4, LiteralDay5, LiteralDay6, LiteralDay7 };

        DateTime EachDate = CalendarStart;
        for (int i = 0; i < LiteralDatesBlocks.Length; i++)
        {
            while (SkipDays.Contains(EachDate.DayOfWeek))
                EachDate = EachDate.AddDays(1);

            LiteralDatesBlocks[i].Text = EachDate.ToString("dddd") + "<br/>" + EachDate.ToString("MM/dd");
            LiteralDatesBlocks[i].Visible = true;

            EachDate = EachDate.AddDays(1);
        }
    }

    /// <summary>
    /// Also fires when the repeater is rebuilt from ViewState on a postback. DataItem is null then,
    /// so MarkerIndex is left unset.
    /// </summary>
    protected void RepeaterOffices_ItemCreated(object sender, RepeaterItemEventArgs e)
    {
        // find user control for each result
        var PC = (Controls_ProfessionalItemRow_2)e.Item.FindControl("ProfessionalItemRow1");
        PC.StartTime = StartTime;
        PC.EndTime = EndTime;
        PC.StartDate = CalendarStart;
        // Throws if the reason dropdown has no selected value.
        PC.ReasonID = Int32.Parse(DropDownReason.SelectedValue);
        PC.SkipDays = SkipDays;

        // set dataitem
        var DataItem = (ResultItem)e.Item.DataItem;
        if (DataItem != null)
        {
            // Rows of the same account share one index. For accounts 12, 12, 40 the indexes are 0,
            // 0, 1, which match SetupMap's letters A and B.
            if (!AccountIDToIndex.ContainsKey(DataItem.accountid))
                AccountIDToIndex.Add(DataItem.accountid, AccountIDToIndex.Count);
            PC.MarkerIndex = AccountIDToIndex[DataItem.accountid];
        }
    }
    protected void btnTimeInterval_Click(object sender, EventArgs e)
    {

    }

    protected void ButtonSearch_Click(object sender, EventArgs e)
    {
        FillData();
    }

    protected void FillData()
    {
        var addr = TextBoxAddress.Text;
        // Fetches professionals near the address for the selected category, before any reason or
        // time filtering.
        ResultItems = new PetService().GetClosestProfessionalsFromAddress(addr, Int32.Parse(DropDownCategories.SelectedValue));


        // remove records those don't have opening time
        DateTime start = CalendarStart;
        // The window is seven days plus the square of the skipped-day count. With two skipped days
        // it ends 7 + 4 = 11 days after the start.
        DateTime finish = start.AddDays(7 + SkipDays.Length * SkipDays.Length); // just in case.
        // The window opens at StartTime on the first day and closes at EndTime on the last day.
        // Slots are checked against these outer bounds only.
        start = start.Date + StartTime.TimeOfDay;
        finish = finish.Date + EndTime.TimeOfDay;



        var reasonID = Int32.Parse(DropDownReason.SelectedValue);
        // Keeps the professionals who offer the reason and have at least one available slot that
        // lies fully inside the window.
        var ResultItemsAvailableTime =
            ResultItems.Where(ri => ri.reasons.Where(r => r.id == reasonID).Count() > 0)
             .Where(ri => ri.calendar != null && ri.calendar.Where(pd => pd.AvailableTimes.Where(a =>
                                                   a.start >= start && a.finish <= finish).Count() > 0).Count() > 0).ToArray();


        // drop down the providers which cannot schedule in the searched days.
        ResultItemsAvailableTime = new PetService().GetProfessionalCalendarAvailableForReason(ResultItemsAvailableTime, reasonID);

        // Professionals that have no availability left lose their calendar, but they stay in the
        // list.
        foreach (var ri in ResultItems)
        {
            if (ResultItemsAvailableTime.FirstOrDefault(r => r.id == ri.id) == null)
                if (ri.calendar != null)
                    ri.calendar = null;
        }


        // match ResultItems with available time record.
        var ri_avail =
            ResultItems.Where(ri => ri.reasons.Where(r => r.id == reasonID).Count() > 0)
            .Select(r =>
            {
                // order is 1 when the professional is still in the available set and 0 otherwise.
                // OrderByDescending is stable, so available professionals come first and each
                // group keeps the service's order.
                return new
                {
                    ResultItem = r,
                    order = ResultItemsAvailableTime.Where(a => a.id == r.id).Count()
                };
            })
            .OrderByDescending(r => r.order).Select(r => r.ResultItem).ToArray();

        // Stored so that later postbacks plot the map in the same order as the repeater rows.
        ResultItems = ri_avail;

        // Binding to repeater
        RepeaterOffices.DataSource = ri_avail;
        // DataBind raises ItemCreated for each row, which passes on the current time window and
        // assigns marker indexes.
        RepeaterOffices.DataBind();

        //get lat/long for address, setup map
        Location = new PetService().GetAddressLocation(addr);

        // Shows the empty-result row when nothing offers the reason.
        if (ri_avail.Count() == 0)
        {
            TREmpty.Visible = true;
        }
        else
        {
            TREmpty.Visible = false;
        }

        LiteralCategory.Text = DropDownCategories.SelectedItem.Text;
        // The address is user input, so it is HTML-encoded before display.
        LiteralLocation.Text = HttpUtility.HtmlEncode(TextBoxAddress.Text);

        SetupCalendar();

        // setup map.
        SetupMap(ri_avail);
        // Writes the settings back in normal form. A start time of 8:00 becomes "8:00AM" and then
        // "8:00am".
        selectedDate.Text = CalendarStart.ToShortDateString();
        startTimeTxtBox.Text = StartTime.ToString("h:mmtt").ToLower();
        finishTimeTxtBox.Text = EndTime.ToString("h:mmtt").ToLower();
    }

    private void SetupMap(ResultItem[] ResultItemsS)
    {
        // Clearing first makes repeated calls in one request safe.
        GoogleMap1.Markers.Clear();
        if (Location == null)
        {
            GoogleMap1.Visible = false;
            return;
        }

        GoogleMap1.Visible = true;
        GoogleMap1.Latitude = Location.latitude;
        GoogleMap1.Longitude = Location.longitude;
        GoogleMap1.Zoom = 11;
        GoogleMap1.MapType = Artem.Google.UI.MapType.Roadmap;
        // Absolute base URL of the application, used to replace "~/" in the icon paths.
        var host = "http://" + HttpContext.Current.Request.Url.Host + HttpContext.Current.Request.ApplicationPath + "/";

        Dictionary<int, Marker> AccountIconRef = new Dictionary<int, Marker>();
        int markerIndex = 0;

        foreach (var item in ResultItemsS)
        {
            // skip plot if the account already plotted on map.
            if (AccountIconRef.ContainsKey(item.accountid))
                continue;

            // prepare marker
            var marker = new Marker();
            marker.Position = new LatLng(item.latitude, item.longitude);
            marker.Info = HttpUtility.HtmlEncode(item.firstname + " " + item.lastname + " (" + item.name + ")") + "<br/>" + HttpUtility.HtmlEncode(item.address1) + "<br/>" + HttpUtility.HtmlEncode(item.address2);

            // Letter chosen from markerIndex: index 0 gives markerA, 1 gives markerB.
            var MarkerUrl = "http://maps.google.com/mapfiles/marker" + Char.ConvertFromUtf32(Char.ConvertToUtf32("A", 0) + markerIndex) + ".png";
            var ShadowUrl = "~/img/shadow50.png";

            marker.Icon = new MarkerImage()
            {
                Url = MarkerUrl.Replace("~/", host),
                Size = new Size(20, 34)
            };
            marker.Shadow = new MarkerImage()
            {
                Url = ShadowUrl.Replace("~/", host),
                Size = new Size(37, 34)
            };

            // put the account into the list of GMap's Marker list
            GoogleMap1.Markers.Add(marker);

            markerIndex++;

            // add to marker references list.
            AccountIconRef.Add(item.accountid, marker);
        }

        AccountIconRef = new Dictionary<int, Marker>();

    }

    /// <summary>
    /// Binds the reasons of the selected category. typeid is parsed before the query, so the
    /// expression compares against a plain int.
    /// </summary>
    private void FillReasons()
    {
        using (var DC = new PetDataContext())
        {
            int typeid = int.Parse(DropDownCategories.SelectedValue);
            DropDownReason.DataSource = DC.VisitReasons.Where(vr => vr.typeid == typeid);
            DropDownReason.DataBind();
        }
    }

    protected void LinkLogout_Click(object sender, EventArgs e)
    {
        // Logging out removes both session flags and returns to the home page.
        Session.Remove("petlog");
        Session.Remove("petadmin");
        Response.Redirect("~/");
    }

    protected void DropDownCategories_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Reasons must be refilled before FillData, which parses the selected reason of the new
        // category.
        FillReasons();
        LiteralCategory.Text = DropDownCategories.SelectedItem.Text;
        Session["DropDownCategories"] = DropDownCategories.SelectedItem.Value;
        FillData();
    }
    protected void selectedDate_TextChanged(object sender, EventArgs e)
    {
        // Unparsable text keeps the previous start date.
        CalendarStart = DateTime.TryParse(selectedDate.Text, out var date) ? date : CalendarStart;
        FillData();
    }
    protected void LinkPrevDays_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        // Moves the start back six days; LinkNextDays_Click moves it forward six.
        CalendarStart = CalendarStart.AddDays(-6);
        FillData();
    }
    protected void LinkNextDays_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        CalendarStart = CalendarStart.AddDays(6);
        FillData();
    }
    protected void startTimeTxtBox_TextChanged(object sender, EventArgs e)
    {
        // Both time handlers read both boxes, so an edit in either box applies both values.
        StartTime = DateTime.TryParse(startTimeTxtBox.Text, out var start) ? start : StartTime;
        EndTime = DateTime.TryParse(finishTimeTxtBox.Text, out var finish) ? finish : EndTime;
        FillData();

    }
    protected void finishTimeTxtBox_TextChanged(object sender, EventArgs e)
    {
        StartTime = DateTime.TryParse(startTimeTxtBox.Text, out var start) ? start : StartTime;
        EndTime = DateTime.TryParse(finishTimeTxtBox.Text, out var finish) ? finish : EndTime;
        FillData();
    }
    /// <summary>
    /// Builds SkipDays from the unchecked boxes, where position 0 is Monday and position 6 is
    /// Sunday, matching the WeekDays order.
    /// </summary>
    protected void CheckBoxDay_CheckedChanged(object sender, EventArgs e)
    {
        var noCheckList = new List<System.DayOfWeek>();

        int i = 0;
        foreach (RepeaterItem r in RepeaterWeekDays.Items)
        {
            var chkDay = (CheckBox)r.FindControl("CheckBoxDay");

            if (!chkDay.Checked)
                switch (i)
                {
                    case 0:
                        noCheckList.Add(System.DayOfWeek.Monday);
                        break;
                    case 1:
                        noCheckList.Add(System.DayOfWeek.Tuesday);
                        break;
                    case 2:
                        noCheckList.Add(System.DayOfWeek.Wednesday);
                        break;
                    case 3:
                        noCheckList.Add(System.DayOfWeek.Thursday);
                        break;
                    case 4:
                        noCheckList.Add(System.DayOfWeek.Friday);
                        break;
                    case 5:
                        noCheckList.Add(System.DayOfWeek.Saturday);
                        break;
                    case 6:
                        noCheckList.Add(System.DayOfWeek.Sunday);
                        break;
                    default: break;
                }
            i++;
        }

        SkipDays = noCheckList.ToArray();
        // If all seven days are unchecked, the clicked box is checked again and the list is
        // rebuilt with six days, which keeps SetupCalendar's loop finite.
        if (SkipDays.Length == 7)
        {
            ((CheckBox)sender).Checked = true;
            CheckBoxDay_CheckedChanged(sender, e);
        }
        else
            FillData();
    }
    protected void TextBoxAddress_TextChanged(object sender, EventArgs e)
    {
        FillData();
    }
    protected void DropDownReason_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillData();

        // Stored after FillData, so the session holds the reason the search just used.
        Session["DropDownReason"] = DropDownReason.SelectedValue;
    }
}
