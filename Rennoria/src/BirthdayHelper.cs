using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.XtraScheduler;
using Rennoria.Common;
using Rennoria.Interfaces;

internal static class BirthdayHelper
{
    /// <summary>
    /// The asynchronous completion callback does nothing with its result.
    /// </summary>
    private static void OnCompleted(IAsyncResult result)
    {
    }

    /// <summary>
    /// The birthday cache of the login: one entry per contact with a birthday.
    /// </summary>
    internal static string FileName
    {
        get { return GlobalVar.LoginInfo.CachePath + "\\Birthdays.xml"; }
    }

    /// <summary>
    /// Writes the birthday cache from the contacts; a contact whose BirtLunisolarCalendar is set
    /// ("1" or true) keeps the birthday by the lunar calendar.
    /// </summary>
    internal static void WriteBirthdayCache()
    {
        IEntityArrayResult<IHumanResource> people = ServiceFactory.Default.GetHuamnResourceService().List();
        if (!people.Success)
        {
            return;
        }
        XElement root = new XElement("Birthdays");
        foreach (IHumanResource person in people.Results.Where(p => p.Birthday.HasValue))
        {
            bool lunar;
            bool isLunar = person.BirtLunisolarCalendar == "1" || (bool.TryParse(person.BirtLunisolarCalendar, out lunar) && lunar);
            root.Add(new XElement("Birthday", new XAttribute("Name", person.Name ?? ""), new XAttribute("Date", person.Birthday.Value.ToString("yyyy-MM-dd")), new XAttribute("IsLunar", isLunar)));
        }
        Directory.CreateDirectory(Path.GetDirectoryName(FileName.Replace('\\', Path.DirectorySeparatorChar)));
        new XDocument(root).Save(FileName);
    }

    /// <summary>
    /// The cached birthdays of last, this and next year as all-day entries (no stored row).
    /// </summary>
    internal static IEnumerable<Appointment> LoadBirthdays(string fileName)
    {
        if (!File.Exists(fileName))
        {
            yield break;
        }
        foreach (XElement e in XDocument.Load(fileName).Root.Elements("Birthday"))
        {
            DateTime born = DateTime.Parse((string)e.Attribute("Date"), System.Globalization.CultureInfo.InvariantCulture);
            IEnumerable<DateTime> days = (bool)e.Attribute("IsLunar")
                ? CalendarForm.GetLunarYearlyDates(born, DateTime.Today.AddYears(2)).Where(d => d.Year >= DateTime.Today.Year - 1)
                : Enumerable.Range(DateTime.Today.Year - 1, 3).Where(y => y > born.Year).Select(y => new DateTime(y, born.Month, Math.Min(born.Day, DateTime.DaysInMonth(y, born.Month))));
            foreach (DateTime day in days)
            {
                yield return new Appointment { Subject = (string)e.Attribute("Name") + " 生日", Start = day.Date, End = day.Date.AddDays(1), AllDay = true, LabelId = 8 };
            }
        }
    }
}
