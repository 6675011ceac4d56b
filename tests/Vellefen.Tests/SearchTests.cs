/*
 * Drives the running site as a user would, through one Browser per test against the Site fixture
 * that the "site" collection shares. xUnit builds a new instance of the class for each test, so
 * each test gets its own cookie container and so its own session. Sql changes the site's SQLite
 * file directly, and every test that changes data puts it back in a finally block so later tests
 * still see the sample data. Expected day headers are built from DateTime.Today, so they follow
 * the date of the run.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using Xunit;
using static Vellefen.Tests.Browser;

namespace Vellefen.Tests;

/// <summary>
/// What users do on the site, through the running site. The sample data of App_Data/Pet.sql, near "Portland, OR":
/// veterinarians Anna and Carl (one office), Eva, Gus and Kim (Eugene), nearest first; Carl's only time
/// is 20 minutes long, Eva's are on Saturday and before 8:00am.
/// </summary>
[Collection("site")]
public class SearchTests(Site site)
{
    /// <summary>
    /// Values posted for DropDownCategories to pick veterinarians or groomers.
    /// </summary>
    private const string Vet = "1", Groomer = "2";
    private readonly Browser browser = new(site);

    /// <summary>
    /// Builds a day header as the page shows it, for example the weekday name, then a literal
    /// &lt;br/&gt;, then MM/dd of today plus the given days, always in en-US names.
    /// </summary>
    private static string Day(int days)
    {
        return DateTime.Today.AddDays(days).ToString("dddd'<br/>'MM/dd", new CultureInfo("en-US"));
    }

    [Fact]
    public void StartPageListsCategoriesInMenuOrderAndPostsToSearch()
    {
        browser.Get("/");

        // Options collects every option on the page, and the start page's only drop-down is the
        // category menu.
        Assert.Equal(["Groomer", "Veterinarian", "Dog Trainer"], browser.Options);
        Assert.Contains("Enter a City and State, or Zip Code", browser.Html);
        // Search.aspx appears in encoded quotes, as it does inside an attribute, so the page's
        // form posts to the search page.
        Assert.Contains("&quot;Search.aspx&quot;", browser.Html);
    }

    [Fact]
    public void SearchShowsThoseWhoCanTakeTheVisitFirstNearestFirstWithTimesAndMap()
    {
        browser.Search(Vet, "Portland, OR");

        Assert.Equal("/Search.aspx", browser.Url);
        // The first three options belong to the category drop-down, so the reasons start at index
        // 3.
        Assert.Equal(["Wellness exam", "Vaccination", "Dental cleaning"], browser.Options[3..]);
        // Carl's 20 minutes are too short for a wellness exam: he comes last, with no times
        Assert.Equal(["Anna Berg", "Eva Fox", "Gus Hale", "Kim Lee", "Carl Dunn"], browser.Names);
        Assert.Equal("", browser.TimesOf("Carl Dunn"));
        Assert.Equal("9:00am-12:00pm", browser.TimesOf("Anna Berg"));
        // one marker an office: Anna and Carl share A
        Assert.Equal(["A", "B", "C", "D", "A"], browser.Letters);
        Assert.Equal(["A", "B", "C", "D"], browser.Markers);
        // The stub map renders its centre as text, which here is the Portland location and zoom.
        Assert.Contains("Center: 45.5152,-122.6784, zoom 11", browser.Html);
        Assert.Equal([Day(0), Day(1), Day(2), Day(3), Day(4), Day(5), Day(6)], browser.Days);
        Assert.DoesNotContain("No appointments available", browser.Html);
    }

    [Fact]
    public void MarkupInAnOfficeNameShowsAsTextInTheRowAndOnTheMap()
    {
        // The finally block restores the name even when the search fails, so later tests are not
        // affected.
        Sql("UPDATE Offices SET name = 'Pearl <i>Animal</i> Clinic' WHERE id = 1");
        try
        {
            browser.Search(Vet, "Portland, OR");
        }
        finally
        {
            Sql("UPDATE Offices SET name = 'Pearl Animal Clinic' WHERE id = 1");
        }

        Assert.DoesNotContain("<i>", browser.Html);
        // This is the row's text, where the name follows the professional in parentheses.
        Assert.Contains("Anna Berg (Pearl &lt;i&gt;Animal&lt;/i&gt; Clinic)<br/>", browser.Html);
        // This match needs <br/> right after Clinic, so it cannot come from the row, where a
        // parenthesis comes first; it checks the name elsewhere, such as in the marker info.
        Assert.Contains("Pearl &lt;i&gt;Animal&lt;/i&gt; Clinic<br/>", browser.Html);
    }

    [Fact]
    public void UnknownAddressShowsNoRowsTheEmptyTextAndNoMap()
    {
        // No place matches this address, so no location is found and no professionals are listed.
        browser.Search(Vet, "Nowhere, ZZ");

        Assert.Empty(browser.Names);
        Assert.Contains("No appointments available in the next 7 days", browser.Html);
        Assert.DoesNotContain("GoogleMap1", browser.Html);
    }

    [Fact]
    public void SearchPageWithoutAnAddressGoesBackToTheStartPage()
    {
        // HttpClient follows the redirect, so Url is the path of the page it ends on.
        Assert.Equal("/", browser.Get("Search.aspx").Url);
        Assert.Equal("/", browser.Search(Vet, "").Url);
        // The address box's prompt text counts as no address.
        Assert.Equal("/", browser.Search(Vet, "Enter a City and State, or Zip Code").Url);
    }

    [Fact]
    public void ChangingTheCategoryChangesTheReasonsAndTheResults()
    {
        // Setting __EVENTTARGET to the drop-down's name makes the post look like its automatic
        // post back.
        browser.Search(Vet, "Portland, OR").PostBack(P + "DropDownCategories", new() { [P + "DropDownCategories"] = Groomer });

        Assert.Equal(["Bath", "Full groom"], browser.Options[3..]);
        Assert.Equal(["Ida Jones"], browser.Names);
        Assert.Equal(["A"], browser.Markers);
    }

    [Fact]
    public void ChangingTheReasonRefreshesTheResults()
    {
        browser.Search(Vet, "Portland, OR").PostBack(P + "DropDownReason", new() { [P + "DropDownReason"] = "2" });

        // a vaccination takes 15 minutes: Carl's 20 minutes will do
        Assert.Equal(["Anna Berg", "Carl Dunn"], browser.Names);
        Assert.Equal("10:00am-10:20am", browser.TimesOf("Carl Dunn"));
    }

    [Fact]
    public void ChangingTheAddressSearchesAgainByZipCode()
    {
        // From zip 97401 the Eugene professionals come first and the Portland ones last.
        browser.Search(Vet, "Portland, OR").PostBack(P + "TextBoxAddress", new() { [P + "TextBoxAddress"] = "97401" });

        Assert.Equal(["Kim Lee", "Gus Hale", "Eva Fox", "Anna Berg", "Carl Dunn"], browser.Names);
        Assert.Contains("Center: 44.0521,-123.0868", browser.Html);
    }

    [Fact]
    public void TimeRangeShowsOnlyTheTimesWithinIt()
    {
        // A time counts only when it lies wholly within 6:00am to 11:00am, so Anna's 9:00am to
        // 12:00pm is dropped.
        browser.Search(Vet, "Portland, OR").PostBack(P + "startTimeTxtBox",
            new() { [P + "startTimeTxtBox"] = "6:00am", [P + "finishTimeTxtBox"] = "11:00am" });

        Assert.Equal("6:00am-7:00am", browser.TimesOf("Eva Fox"));
        Assert.Equal("9:00am-11:00am", browser.TimesOf("Kim Lee"));
        Assert.Equal("", browser.TimesOf("Anna Berg"));
        Assert.Equal("", browser.TimesOf("Gus Hale"));

        // times that do not parse leave the range as it was
        browser.PostBack(P + "startTimeTxtBox", new() { [P + "startTimeTxtBox"] = "6:", [P + "finishTimeTxtBox"] = "11:" });
        Assert.Equal("6:00am-7:00am", browser.TimesOf("Eva Fox"));
    }

    [Fact]
    public void StartingDateMovesTheSevenDays()
    {
        // This is the format the date box is posted in, three days from today.
        var date = DateTime.Today.AddDays(3).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
        browser.Search(Vet, "Portland, OR").PostBack(P + "selectedDate", new() { [P + "selectedDate"] = date });

        Assert.Equal(Day(3), browser.Days[0]);
        Assert.Equal(Day(9), browser.Days[6]);

        // a date that does not parse leaves the days as they were
        browser.PostBack(P + "selectedDate", new() { [P + "selectedDate"] = "12/32/2026" });
        Assert.Equal(Day(3), browser.Days[0]);
    }

    [Fact]
    public void ArrowsMoveTheDaysBySix()
    {
        // Image buttons are posted as name.x and name.y, which ASP.NET reads as a click; Fields
        // leaves image inputs out, so only this pair names the clicked button.
        browser.Search(Vet, "Portland, OR").Post("Search.aspx", new() { [P + "LinkNextDays.x"] = "5", [P + "LinkNextDays.y"] = "5" });
        Assert.Equal(Day(6), browser.Days[0]);
        Assert.Equal("9:00am-10:00am", browser.TimesOf("Anna Berg"));

        browser.Post("Search.aspx", new() { [P + "LinkPrevDays.x"] = "5", [P + "LinkPrevDays.y"] = "5" });
        Assert.Equal(Day(0), browser.Days[0]);
    }

    [Fact]
    public void UncheckedWeekDaysAreLeftOut()
    {
        // The sixth item of the repeater (ctl05); with Monday first it is Saturday, and leaving it
        // out of the post unchecks it, as a browser sends nothing for an unchecked box.
        const string saturday = P + "RepeaterWeekDays$ctl05$CheckBoxDay";
        browser.Search(Vet, "Portland, OR").PostBack(saturday, null, saturday);

        Assert.DoesNotContain(browser.Days, day => day.StartsWith("Saturday"));
        // There are still seven day columns, so the shown days run past one week to make up for
        // the skipped Saturdays.
        Assert.Equal(7, browser.Days.Length);
        Assert.DoesNotContain("11:30am-1:30pm", browser.TimesOf("Eva Fox"));
    }

    [Fact]
    public void UncheckingTheLastWeekDayChecksItAgain()
    {
        browser.Search(Vet, "Portland, OR");
        var days = new string[7];
        for (var i = 0; i < 7; i++)
            days[i] = $"{P}RepeaterWeekDays$ctl0{i}$CheckBoxDay";
        // The post leaves out all seven boxes; the site checks the first box again, so only
        // Mondays are shown.
        browser.PostBack(days[0], null, days);

        Assert.All(browser.Days, day => Assert.StartsWith("Monday", day));
        Assert.Matches("CheckBoxDay_0\" type=\"checkbox\" [^>]*checked=\"checked\"", browser.Html);
        Assert.DoesNotMatch("CheckBoxDay_1\" type=\"checkbox\" [^>]*checked=\"checked\"", browser.Html);
    }

    [Fact]
    public void RefreshCalendarReadsTheTimesAgain()
    {
        browser.Search(Vet, "Portland, OR");
        // Adds a 15:00 to 16:00 local time three days ahead for professional 2, whose times the
        // assertion reads under Carl Dunn.
        Sql("INSERT INTO AvailableTimes SELECT 2, datetime('now', 'localtime', 'start of day', '+3 days', '+15:00'), datetime('now', 'localtime', 'start of day', '+3 days', '+16:00')");
        try
        {
            // This post has an event argument only, with no event target.
            browser.Post("Search.aspx", new() { ["__EVENTARGUMENT"] = "RefreshCalendar" });
        }
        finally
        {
            // The datetime values are stored as 'YYYY-MM-DD HH:MM:SS', so this pattern removes
            // only the inserted row.
            Sql("DELETE FROM AvailableTimes WHERE professionalid = 2 AND start LIKE '% 15:00:00'");
        }

        // TimesOf joins every time in the row across all days, so the new time follows the
        // existing 20-minute one.
        Assert.Equal("10:00am-10:20am 3:00pm-4:00pm", browser.TimesOf("Carl Dunn"));
    }

    [Fact]
    public void LogoutGoesHome()
    {
        browser.Search(Vet, "Portland, OR").PostBack(P + "LinkLogout");

        Assert.Equal("/", browser.Url);
    }

    private static void Sql(string sql)
    {
        // This needs the sqlite3 command on the PATH, and it writes the same file the running site
        // reads, so the next request sees the change.
        var start = new ProcessStartInfo("sqlite3", [Path.Combine(Site.Root, "src/Vellefen/App_Data/Pet.db"), sql]);
        using var sqlite = Process.Start(start);
        sqlite.WaitForExit();
        Assert.Equal(0, sqlite.ExitCode);
    }
}
