/*
 * Covers the schedule tab's expandable routes, the schedule detail view model and sending feedback
 * answers to the test server. OpenRow goes to the schedule tab, waits for its six items and takes
 * the view model at the given row before tapping it. The test can then watch that item's
 * ShowDetails and ScheduleLoaded flags and its loaded values.
 */
using System;
using System.Linq;
using Android;
using Android.Widget;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Platform;
using Renbevio.Presentation.ViewModels;
using Xunit;

namespace Renbevio.Tests
{
    public class ScheduleAndFeedbackTests
    {
        static ScheduleItemViewModel OpenRow(int row)
        {
            Device.Command("tab schedule");
            var list = (MvxRecyclerView)Device.Find("schedules");
            Assert.True(Device.WaitFor(() => Device.Ui(() => list.ItemsSource.Cast<object>().Count()) == 6, AppDevice.Timeout));
            var item = Device.Ui(() => list.ItemsSource.Cast<ScheduleItemViewModel>().ElementAt(row));
            Device.Command("row schedules " + row);
            Assert.True(Device.WaitFor(() => item.ShowDetails && item.ScheduleLoaded, AppDevice.Timeout));
            return item;
        }

        [Fact]
        public void OpensARouteScheduleAtItsFirstStopByHourDrawsItAndSteps()
        {
            AppDevice.Launch();
            var item = OpenRow(0);

            // Row 0 opens at its first stop with 24 hour rows, and DisplayHours lists each hour's
            // minutes. The AM or PM label is set only where it changes: on row 0 (12 AM) and row
            // 12 (PM), with none on row 1.
            Assert.Equal("1 | 1001 - Westgate", item.StopName);
            Assert.Equal(24, item.LstStopHours.Count);
            Assert.Equal(new[] { "12", "AM", ": 02  12  22  32  42  52 " }, new[] { item.LstStopHours[0].Hour, item.LstStopHours[0].tt, item.LstStopHours[0].DisplayHours });
            Assert.Equal("PM", item.LstStopHours[12].tt);
            Assert.Equal("", item.LstStopHours[1].tt);
            Assert.True(Device.WaitFor(() => Device.Map.Polylines.Count == 1 && Device.Map.Markers.Any(m => m.Title == "Westgate" && m.IsInfoWindowShown), AppDevice.Timeout));

            // Next steps to the second stop, whose minutes run four later: 02, 12, … become 06,
            // 16, ….
            Device.Command("tap Next");
            Assert.True(Device.WaitFor(() => item.StopName == "2 | 1002 - Main St / River Rd", AppDevice.Timeout));
            Assert.Equal(": 06  16  26  36  46  56 ", item.LstStopHours[0].DisplayHours);
            Assert.Empty(Device.Errors);
        }

        [Fact]
        public void ADateWithoutServiceShowsNoScheduleAndTheFavouriteComesBackFromTheServer()
        {
            AppDevice.Launch();
            var item = OpenRow(4);
            // Marks row 4 a favourite, collapses it with back and reopens it. The flag must be set
            // again once the schedule reloads, and a second tap clears it.
            Device.Command("tap imgFavorite@4");
            Assert.True(Device.WaitFor(() => item.IsFavorite, AppDevice.Timeout));
            Device.Command("back");
            Assert.False(item.ShowDetails);
            Device.Command("row schedules 4");
            Assert.True(Device.WaitFor(() => item.ScheduleLoaded && item.IsFavorite, AppDevice.Timeout));
            Device.Command("tap imgFavorite@4");
            Assert.True(Device.WaitFor(() => !item.IsFavorite, AppDevice.Timeout));

            // The date button is found by its displayed text. Picking a date in the current year
            // without service must end in the no-schedule notice.
            Device.Command("tap \"" + item.DateDisplay + "\"");
            Device.Command("dialog ok " + DateTime.Today.Year + "-12-25");
            Assert.True(Device.WaitFor(() => Device.TopDialog != null && Device.Texts(Device.TopDialog.Window.DecorView).Contains("No schedule found."), AppDevice.Timeout));
        }

        [Fact]
        public void TheScheduleDetailListsTheStopsOfTheRouteGivenByItsIds()
        {
            AppDevice.Launch();
            var detail = Device.Ui(() => Mvx.IocConstruct<ScheduleDetailViewModel>());
            // Init takes two IDs and must list the route's five stops in order.
            Device.Ui(() => detail.Init(101, 4));
            Assert.True(Device.WaitFor(() => detail.Stops.Count == 5, AppDevice.Timeout));
            Assert.Equal(new[] { "Westgate", "Main St / River Rd", "City Hall", "Main St / Station Blvd", "Eastgate" }, detail.Stops.Select(s => s.Name));
        }

        [Fact]
        public void SendsTheAnswersWithTheConfirmedFormOnlyAndReloads()
        {
            AppDevice.Launch();
            var state = TestServer.Start().State;
            Device.Command("tab feedback");
            Assert.True(Device.WaitFor(() => Device.Texts(Device.Find("question_list")).Contains("Service survey"), AppDevice.Timeout));
            // Opens the first questionnaire and its ride section, types a rating of 4, ticks the
            // check box at index 2 and picks the Standing radio, whose image must then be the
            // checked one.
            foreach (var c in new[] { "row question_list 0", "tap \"About your ride\"", "type txtRating@1 4", "tap chkYesNo@2", "tap Standing" })
                Device.Command(c);
            Assert.Equal("btn_radio_on", Device.Ui(() => ((ImageView)Device.Find("Standing").Parent.GetChildAt(0)).Drawable.ToString()));
            // The first Send is cancelled, and the count is taken after it. The dialog is then
            // confirmed first with the time 14h30 and again with 2:30 PM, and only one answer may
            // arrive.
            Device.Command("tap Send");
            Device.Command("dialog txtCancel");
            var before = state.Answers.Count;
            Device.Command("tap Send");
            Device.Command("type txtRoute 1");
            Device.Command("type txtTime 14h30");
            Device.Command("dialog txtOk");
            Device.Command("type txtTime 2:30 PM");
            Device.Command("dialog txtOk");

            Assert.True(Device.WaitFor(() => state.Answers.Count == before + 1, AppDevice.Timeout));
            // The sent answer carries route 1 and the values 4, 1 and 3 for items 12, 13 and 14,
            // leaves item 11 out, and is followed by a thank-you dialog.
            Assert.Equal("1", state.Answers.Last().answer.Line_Number);
            var items = state.Answers.Last().answer.Items;
            Assert.Equal(new[] { 4 }, items.Single(i => i.Item_ID == 12).Int_Values);
            Assert.Equal(new[] { 1 }, items.Single(i => i.Item_ID == 13).Int_Values);
            Assert.Equal(new[] { 3 }, items.Single(i => i.Item_ID == 14).Int_Values);
            Assert.DoesNotContain(items, i => i.Item_ID == 11);
            Assert.True(Device.WaitFor(() => Device.TopDialog != null && Device.Texts(Device.TopDialog.Window.DecorView).Contains("Thank you"), AppDevice.Timeout));
        }

        [Fact]
        public void SendsTheFormBeforeTheQuestionnairesHaveLoaded()
        {
            AppDevice.Launch();
            var state = TestServer.Start().State;
            var before = state.Answers.Count;
            // Sending straight from a new ReportViewModel, before any questionnaire has loaded,
            // must still deliver one answer for route 2.
            var report = Device.Ui(() => Mvx.IocConstruct<ReportViewModel>());
            Device.Ui(() => report.Send.Execute(null));
            Device.Command("type txtRoute 2");
            Device.Command("dialog txtOk");

            Assert.True(Device.WaitFor(() => state.Answers.Count == before + 1, AppDevice.Timeout));
            Assert.Equal("2", state.Answers.Last().answer.Line_Number);
            Assert.Empty(Device.Errors);
        }
    }
}
