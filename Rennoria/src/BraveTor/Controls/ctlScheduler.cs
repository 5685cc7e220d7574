/*
 * A scheduler user control that gets calendar data from a calendar service and holds paths to
 * holiday and birthday XML files in the login cache folder. The constructor sets up the service,
 * an empty calendar list, both file paths and an empty holiday collection before building the
 * designer components. Bar item clicks go to SaveChanges. The holiday and birthday handlers each
 * reload through LoadHolidays or LoadBirthdays, and creating birthdays rewrites the birthday cache
 * before reloading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Reporting;
using DevExpress.XtraScheduler.Native;
using Rennoria.Interfaces;
using Rennoria.Entities;
using Rennoria.Common;
using Rennoria.Lib;
using Rennoria.Components;
using DevExpress.XtraScheduler.Drawing;

namespace BraveTor.Controls
{
    internal sealed partial class ctlScheduler : DevExpress.XtraEditors.XtraUserControl, Rennoria.Interfaces.INotifier, Rennoria.Interfaces.IReceiver
    {
        #region private fields
        private IContainer components;
        private SchedulerStorage schedulerStorage1;
        private ImageList imageList2;
        private BarManager barManager1;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl3;
        private BarDockControl barDockControl4;
        private Bar bar1;
        private BarStaticItem barJourney;
        private BarEditItem barEditItemJourney;
        private RepositoryItemDateEdit repositoryItemJourney;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private RepositoryItemTextEdit repositoryItemTextEditMonth;

        internal SchedulerControl scheduler;
        private BarButtonItem barRefresh;
        private BindingSource bindingSource1;
        private BarButtonItem barCreateBirthday;
        private ImageList imageTree;
        private BarSubItem barManager;
        private BarButtonItem barBirthday;
        private BarButtonItem barHoliday;
        private BarButtonItem barSave;

        private bool enableBirthday = false;
        private ICalendarService<Rennoria.Interfaces.ICalendar> _service;
        private List<Rennoria.Entities.Calendar> _calendars;
        private string holidayFileName;
        private string birthdayFileName;
        private HolidayBaseCollection holidays;
        private EntityChanged entityChanged;
        #endregion

        public event EntityChanged EntityChanged;

        #region ctor
        internal ctlScheduler()
        {
            _service = ServiceFactory.Default.GetCalendarService();
            // The list starts empty rather than null.
            _calendars = new List<Rennoria.Entities.Calendar>();
            // Paths are joined with a literal backslash, so a CachePath of "C:\Cache" gives
            // "C:\Cache\holidays.xml", and a trailing separator would double it.
            holidayFileName = GlobalVar.LoginInfo.CachePath + "\\holidays.xml";
            birthdayFileName = GlobalVar.LoginInfo.CachePath + "\\Birthdays.xml";
            holidays = new HolidayBaseCollection();
            // These fields are assigned before InitializeComponent, so they are already set if
            // anything run during it reads them.
            InitializeComponent();
        }

        private HolidayBaseCollection GetHolidays()
        {
            // Returns the field's own collection, so changes a caller makes show up in this
            // control.
            return holidays;
        }

        private void bindItemSource(Guid e)
        {
            NotificationHelper.atk(e);
        }

        #endregion

        private void barItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Every bar item wired to this handler saves, whichever item was clicked.
            SaveChanges();
        }

        private void CreateBirthdays()
        {
            // The cache write comes first so the reload runs only after it has finished.
            BirthdayHelper.WriteBirthdayCache();
            LoadBirthdays();
        }

        private void OnHolidaysChanged()
        {
            LoadHolidays();
        }

        private void OnBirthdaysChanged()
        {
            LoadBirthdays();
        }

        private void OnHolidaysUpdated()
        {
            // An update is handled the same way as a change, with a full reload of holidays.
            LoadHolidays();
        }
    }
}
