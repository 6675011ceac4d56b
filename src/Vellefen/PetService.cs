using System;
using System.Linq;

/// <summary>
/// Finds places, the professionals near them and when they can take a visit.
/// </summary>
public class PetService
{
    private const int MaxResults = 10;

    /// <summary>The location of "City, ST" or a 5-digit zip code; null when the address is not known.</summary>
    public LatLong GetAddressLocation(string address)
    {
        var parts = address.Split(',');
        using (var DC = new PetDataContext())
        {
            return DC.Query("SELECT latitude, longitude FROM Places WHERE zip = @p0 OR (city = @p1 COLLATE NOCASE AND state = @p2 COLLATE NOCASE)",
                r => new LatLong { latitude = r.GetDouble(0), longitude = r.GetDouble(1) },
                address.Trim(), parts[0].Trim(), parts.Length == 2 ? parts[1].Trim() : null).FirstOrDefault();
        }
    }

    /// <summary>The professionals of a category, nearest to the address first, with their reasons and calendar.</summary>
    public ResultItem[] GetClosestProfessionalsFromAddress(string address, int typeid)
    {
        var location = GetAddressLocation(address);
        if (location == null)
            return new ResultItem[0];

        // a degree of longitude is shorter than one of latitude, by the cosine of the latitude
        var lngScale = Math.Pow(Math.Cos(location.latitude * Math.PI / 180), 2);
        using (var DC = new PetDataContext())
        {
            var items = DC.Query(
                "SELECT p.id, p.accountid, p.firstname, p.lastname, o.name, o.address1, o.address2, o.latitude, o.longitude"
                + " FROM Professionals p JOIN Offices o ON o.id = p.accountid WHERE p.typeid = @p0"
                + " ORDER BY (o.latitude - @p1) * (o.latitude - @p1) + (o.longitude - @p2) * (o.longitude - @p2) * @p3, p.id LIMIT @p4",
                r => new ResultItem
                {
                    id = r.GetInt32(0), accountid = r.GetInt32(1), firstname = r.GetString(2), lastname = r.GetString(3),
                    name = r.GetString(4), address1 = r.GetString(5), address2 = r.GetString(6),
                    latitude = r.GetDouble(7), longitude = r.GetDouble(8)
                },
                typeid, location.latitude, location.longitude, lngScale, MaxResults);

            foreach (var item in items)
            {
                item.reasons = DC.Query("SELECT " + VisitReason.Columns + " FROM VisitReasons v JOIN ProfessionalReasons pr ON pr.reasonid = v.id WHERE pr.professionalid = @p0",
                    VisitReason.Read, item.id).ToArray();
                item.calendar = DC.Query("SELECT start, finish FROM AvailableTimes WHERE professionalid = @p0 ORDER BY start",
                    r => new AvailableTime { start = r.GetDateTime(0), finish = r.GetDateTime(1) }, item.id)
                    .GroupBy(a => a.start.Date)
                    .Select(day => new CalendarDay { AvailableTimes = day.ToArray() }).ToArray();
            }
            return items.ToArray();
        }
    }

    /// <summary>Those of the items that have an available time at least as long as the reason's duration.</summary>
    public ResultItem[] GetProfessionalCalendarAvailableForReason(ResultItem[] items, int reasonId)
    {
        int duration;
        using (var DC = new PetDataContext())
            duration = DC.VisitReasons.First(vr => vr.id == reasonId).duration;

        return items.Where(ri => ri.calendar != null && ri.calendar.Any(pd => pd.AvailableTimes.Any(a =>
            (a.finish - a.start).TotalMinutes >= duration))).ToArray();
    }
}

[Serializable]
public class LatLong
{
    public double latitude { get; set; }
    public double longitude { get; set; }
}

/// <summary>A professional and the office where the professional works.</summary>
[Serializable]
public class ResultItem
{
    public int id { get; set; }
    public int accountid { get; set; }
    public string firstname { get; set; }
    public string lastname { get; set; }
    public string name { get; set; }
    public string address1 { get; set; }
    public string address2 { get; set; }
    public double latitude { get; set; }
    public double longitude { get; set; }
    public VisitReason[] reasons { get; set; }
    public CalendarDay[] calendar { get; set; }
}

/// <summary>A day's available times of a professional.</summary>
[Serializable]
public class CalendarDay
{
    public AvailableTime[] AvailableTimes { get; set; }
}

[Serializable]
public class AvailableTime
{
    public DateTime start { get; set; }
    public DateTime finish { get; set; }
}
