/*
 * Shows the app's popups as Android dialogs, each attached to whichever activity MvvmCross reports
 * as on top at the moment of the call. Each dialog method inflates a layout resource, fills its
 * views and then either returns at once or, for Show(title, message), SendReport and ShowAgencies,
 * awaits the user's answer. That answer comes through a Subject or TaskCompletionSource that the
 * dialog's click, dismiss and cancel events complete. The dialog theme and the plain message
 * layout start from defaults and can be replaced through Customize, and later dialogs read them
 * when they are created. User-visible labels come from ILanguageService.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Renbevio.Business.Services;
using Renbevio.Client.Transport;
using Renbevio.Client.User;
using Renbevio.Droid;
using MvvmCross.Platform;
using MvvmCross.Platform.Droid.Platform;
using Java.Lang;
using System.Threading.Tasks;
using System.Reactive;
using System.Reactive.Subjects;
using System.Reactive.Linq;
using Android.Support.V4.Content;
using System.Globalization;
using Public_Transport_Route = Renbevio.Client.User.Public_Transport_Route;

namespace Renbevio.Droid.Infrastructure
{
	public class MessageService : IMessageService
	{
		private int _layout;
		private int _dialogTheme;
		private int _buttonStyle;

		private IMvxAndroidCurrentTopActivity _mvxAndroidCurrentTopActivity;
        private ImageView _menu;
        private Activity _homeActivity;

		private readonly ILanguageService _languageService;

		/// <summary>
		/// ILanguageService is resolved here, once, so it must already be registered with Mvx when
		/// this service is constructed.
		/// </summary>
		public MessageService(IMvxAndroidCurrentTopActivity mvxAndroidCurrentTopActivity)
		{
			_mvxAndroidCurrentTopActivity = mvxAndroidCurrentTopActivity;
			_layout = Resource.Layout.PopupMessageLayout;
			_dialogTheme = Resource.Style.Theme_Dialog_Default;
			_buttonStyle = Resource.Style.CustomButton;

			_languageService = Mvx.Resolve<ILanguageService>();
		}

		/// <summary>
		/// A value of -1 keeps the current setting, so a caller can change just one of them, e.g.
		/// Customize(dialogTheme: someStyle). Changes last for every later dialog from this
		/// instance.
		/// </summary>
		public void Customize(int layoutResource = -1, int dialogTheme = -1, int buttonStyle = -1)
		{
			if (layoutResource != -1) _layout = layoutResource;
			if (dialogTheme != -1) _dialogTheme = dialogTheme;
			if (buttonStyle != -1) _buttonStyle = buttonStyle;
		}

		/// <summary>
		/// The content layout must contain txtPopupMessage; if it does not, FindViewById returns
		/// null and setting Text throws.
		/// </summary>
		private Dialog GetDialog(string title, string message, List<KeyValuePair<string, Action>> additionalButton)
		{
			 var dialogView = new Dialog(_mvxAndroidCurrentTopActivity.Activity, _dialogTheme);
			dialogView.SetTitle(title);
			dialogView.SetContentView(_layout);

			var txtMessage = dialogView.FindViewById<TextView>(Resource.Id.txtPopupMessage);
			txtMessage.Text = message;

			return dialogView;
		}

		/// <summary>
		/// Completes on the first dismiss or cancel. The using block disposes the dialog only after
		/// that, once the await resumes.
		/// </summary>
		public async Task Show(string title, string message)
		{
			var additionalButton = new Dictionary<string, Action>
				{
					{ "OK", () => { } }
				}.ToList();

			using (var dialogView = GetDialog(title, message, additionalButton))
			{
				// A Subject does not replay, so only events raised after FirstAsync subscribes
				// count. Show() returns before the user can close the dialog, so the await below
				// subscribes in time. A back-press raises cancel and then dismiss, and FirstAsync
				// takes only the first.
				var tcs = new Subject<Unit>();
				dialogView.DismissEvent += delegate { tcs.OnNext(Unit.Default); };
				dialogView.CancelEvent += delegate { tcs.OnNext(Unit.Default); };
				dialogView.Show();
				await tcs.FirstAsync();
			}

		}

		public void ShowService(string title, string content, Action goHome)
		{
			// Title and content go into PopupServiceLayout's own text views rather than into the
			// Dialog title.
			var dialogView = new Dialog(_mvxAndroidCurrentTopActivity.Activity, _dialogTheme);
			dialogView.SetContentView(Resource.Layout.PopupServiceLayout);

			var txtMessage = dialogView.FindViewById<TextView>(Resource.Id.txtServiceTitle);
			txtMessage.Text = title;
			var txtContent = dialogView.FindViewById<TextView>(Resource.Id.txtServiceContent);
			txtContent.Text = content;

			// goHome runs once however the notice is closed, whether by dismiss or by back-press
			// (which cancels and then dismisses).
			EventHandler close = delegate { var home = goHome; goHome = null; home?.Invoke(); };
			dialogView.DismissEvent += close;
			dialogView.CancelEvent += close;
			dialogView.Show();
		}

		/// <summary>
		/// Returns as soon as the dialog is shown, without waiting for it to close.
		/// </summary>
		public void ShowConfirmation(string title, string content)
		{
			var dialogView = new Dialog(_mvxAndroidCurrentTopActivity.Activity, _dialogTheme);
			dialogView.SetContentView(Resource.Layout.PopupServiceLayout);

			var txtMessage = dialogView.FindViewById<TextView>(Resource.Id.txtServiceTitle);
			txtMessage.Text = title;
			var txtContent = dialogView.FindViewById<TextView>(Resource.Id.txtServiceContent);
			txtContent.Text = content;

			var tcs = new Subject<Unit>();
			dialogView.DismissEvent += delegate { tcs.OnNext(Unit.Default); };
			dialogView.CancelEvent += delegate { tcs.OnNext(Unit.Default); };
			dialogView.Show();
		}

		public void ShowAlert(string message)
		{
			var dialogView = new Dialog(_mvxAndroidCurrentTopActivity.Activity, _dialogTheme);
			dialogView.SetContentView(Resource.Layout.PopupServiceLayout);

			var title = dialogView.FindViewById<TextView>(Resource.Id.txtServiceTitle);
			// The title is the localized "popup_alert" string; only the message comes from the
			// caller.
			title.Text = _languageService.GetString("popup_alert");

			var txtMessage = dialogView.FindViewById<TextView>(Resource.Id.txtServiceContent);
			txtMessage.Text = message;

			var tcs = new Subject<Unit>();
			dialogView.DismissEvent += delegate { tcs.OnNext(Unit.Default); };
			dialogView.CancelEvent += delegate { tcs.OnNext(Unit.Default); };
			dialogView.Show();
		}

		/// <summary>
		/// Shows the dialog and returns at once.
		/// </summary>
		public void Show(string title, string message, Action additionalAction)
		{
			var additionalButton = new Dictionary<string, Action>
			{
				{ "OK", additionalAction }
			}.ToList();

			GetDialog(title, message, additionalButton).Show();
		}

		public void Show(string title, string message, string positiveButtonTitle, Action positiveAction,
						 string negativeButtonTitle, Action negativeAction)
		{
			var additionalButton = new Dictionary<string, Action>
			{
				{ positiveButtonTitle, positiveAction }, 
				{ negativeButtonTitle, negativeAction }
			}.ToList();

			GetDialog(title, message, additionalButton).Show();
		}

		public void Show(string title, string message,
						 string positiveButtonTitle, Action positiveAction, 
						 string negativeButtonTitle, Action negativeAction,
						 string neutralButtonTitle, Action neutralAction)
		{
			var additionalButton = new Dictionary<string, Action>
				{
					{ positiveButtonTitle, positiveAction }, 
					{ neutralButtonTitle, neutralAction },
					{ negativeButtonTitle, negativeAction }
				}.ToList();
		}

		/// <summary>
		/// Builds one non-clickable row per alert string under the stop number and sign. An empty
		/// list shows the header alone.
		/// </summary>
		public void ShowStopAlerts(string num, string sign, List<string> lstAlerts)
		{
			var act = _mvxAndroidCurrentTopActivity.Activity;
			var dialogView = new Dialog(_mvxAndroidCurrentTopActivity.Activity, _dialogTheme);
			dialogView.SetContentView(Resource.Layout.PopupStopLayout);
			var txtNum = dialogView.FindViewById<TextView>(Resource.Id.stopNumber);
			txtNum.Text = num;

			var txtSign = dialogView.FindViewById<TextView>(Resource.Id.stopSign);
			txtSign.Text = sign;

			var contentView = dialogView.FindViewById<LinearLayout>(Resource.Id.linearlayout);

			var odd = true;
			foreach (var item in lstAlerts)
			{
				// Rows alternate backgrounds: first text_alerts1, second text_alerts2, third
				// text_alerts1 again.
				var background = odd ? Resource.Drawable.text_alerts1 : Resource.Drawable.text_alerts2;

				var txtBus = new TextView(act);
				txtBus.Text = item;
				txtBus.SetPadding(10, 10, 10, 10);
				txtBus.Gravity = GravityFlags.CenterVertical;
				// ContextCompat.GetColor turns the colour resource id into an ARGB int, which is
				// wrapped as a Color.
				txtBus.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(_mvxAndroidCurrentTopActivity.Activity, Resource.Color.white)));
				txtBus.SetBackgroundResource(background);
				contentView.AddView(txtBus);
				odd = !odd;
			}

			dialogView.Show();
		}

		/// <summary>
		/// Each key becomes a tappable row label, and its value is the action run when that row is
		/// tapped.
		/// </summary>
		public void ShowStops(string num, string sign, Dictionary<string, Action> stops)
		{
			var act = _mvxAndroidCurrentTopActivity.Activity;
			var dialogView = new Dialog(_mvxAndroidCurrentTopActivity.Activity, _dialogTheme);
			dialogView.SetContentView(Resource.Layout.PopupStopLayout);
			var txtNum = dialogView.FindViewById<TextView>(Resource.Id.stopNumber);
			txtNum.Text = num;

			var txtSign = dialogView.FindViewById<TextView>(Resource.Id.stopSign);
			txtSign.Text = sign;

			var contentView = dialogView.FindViewById<LinearLayout>(Resource.Id.linearlayout);

			var odd = true;
			foreach (var item in stops)
			{
				var background = odd ? Resource.Drawable.text_alerts1 : Resource.Drawable.text_alerts2;

				var txtBus = new TextView(act);
				txtBus.Text = item.Key;
				txtBus.SetPadding(10, 10, 10, 10);
				txtBus.Gravity = GravityFlags.CenterVertical;
				txtBus.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(_mvxAndroidCurrentTopActivity.Activity, Resource.Color.white)));
				txtBus.SetBackgroundResource(background);
				txtBus.Clickable = true;
				txtBus.Click += delegate 
				{
					// The popup is dismissed before the action runs, so it is closed even if the
					// action throws or opens another screen.
					dialogView.Dismiss();
					item.Value();
				};

				contentView.AddView(txtBus);
				odd = !odd;
			}

			dialogView.Show();
		}

		/// <summary>
		/// Returns the filled report when OK succeeds. It returns null when Cancel is tapped or the
		/// dialog is closed any other way.
		/// </summary>
		public async Task<Questionnaire_Response> SendReport()
		{
			var tcs = new TaskCompletionSource<Questionnaire_Response>();
			var qr = new Questionnaire_Response();
			var act = _mvxAndroidCurrentTopActivity.Activity;
			var dialogView = new Dialog(act, _dialogTheme);
			dialogView.SetContentView(Resource.Layout.FormLayout);

			var txtDate = dialogView.FindViewById<EditText>(Resource.Id.txtDate);
			// Prefilled with the same pattern and culture that the OK handler parses with, so an
			// untouched field always parses.
			txtDate.Text = DateTime.Now.Date.ToString("dd-MM-yyyy", new CultureInfo("en-US"));

			var txtTime = dialogView.FindViewById<EditText>(Resource.Id.txtTime);
			// Under en-US this gives text such as "3:07 PM".
			txtTime.Text = DateTime.Now.ToString("h:mm tt", new CultureInfo("en-US"));

			var txtRoute = dialogView.FindViewById<EditText>(Resource.Id.txtRoute);
			var txtDir = dialogView.FindViewById<EditText>(Resource.Id.txtDir);
			var txtCommets = dialogView.FindViewById<EditText>(Resource.Id.txtComments);

			var cancel = dialogView.FindViewById<TextView>(Resource.Id.txtCancel);
			cancel.Click += delegate {
				                // Completing with null before Dismiss makes the later dismiss
				                // handler's TrySetResult a no-op; it would give null anyway.
				                tcs.TrySetResult (null);
				dialogView.Dismiss();
			};

			var ok = dialogView.FindViewById<TextView>(Resource.Id.txtOk);
			ok.Click += delegate {
                qr.Line_Number = txtRoute.Text;
                qr.Direction = txtDir.Text;
                qr.Comments = txtCommets.Text;
                // The fields parse back with the exact pattern and culture used to fill them. A
                // field edited into any other shape keeps the form open to be corrected.
                if (!DateTime.TryParseExact(txtDate.Text, "dd-MM-yyyy", new CultureInfo("en-US"), DateTimeStyles.None, out var d)
                    || !DateTime.TryParseExact(txtTime.Text, "h:mm tt", new CultureInfo("en-US"), DateTimeStyles.None, out var t))
                    return;
                // d is midnight of the entered day, and only t's hour and minute are added. "3:07
                // PM" adds 15 hours and 7 minutes, giving that day at 15:07 with zero seconds.
                var date = d.AddHours(t.Hour).AddMinutes(t.Minute);
                qr.Occour_Time = date;
                // The result is set before Dismiss so that the dismiss handler from
                // HandleCancelDismiss finds the task already completed and cannot replace the
                // report with null.
                tcs.TrySetResult (qr);
				dialogView.Dismiss();
			};

            // Registered before Show, so a back-press or outside touch completes the task with
            // null instead of leaving the await pending.
            HandleCancelDismiss(tcs, dialogView);
			dialogView.Show();
            return await tcs.Task;
		}

		/// <summary>
		/// Edits a copy of the selection. The caller's selectedAgencies list is never modified. OK
		/// returns the copy, and any other close returns null.
		/// </summary>
		public async Task<List<Agency>> ShowAgencies(List<Agency> allAgencies, List<Agency> selectedAgencies)
		{
            var tcs = new TaskCompletionSource<List<Agency>>();
			var act = _mvxAndroidCurrentTopActivity.Activity;
			var dialogView = new Dialog(act, _dialogTheme);
			dialogView.SetContentView(Resource.Layout.AgencyFilterLayout);

			var imageManager = Mvx.Resolve<IImageManager>();

			var linearlayout = dialogView.FindViewById<LinearLayout>(Resource.Id.linearlayout);

            var localSelected = new List<Agency>(selectedAgencies);
            var odd = true;
            foreach (var a in allAgencies)
            {
                var background = odd ? Resource.Drawable.text_alerts1 : Resource.Drawable.text_alerts2;

                // Membership is tested by ID rather than by reference, so an Agency from the
                // selected list matches its counterpart in allAgencies.
                bool isSelected = localSelected.Any(x => x.ID == a.ID);

                var row = new RelativeLayout(act);
                row.SetPadding(10, 10, 10, 10);
                row.SetVerticalGravity(GravityFlags.Center);
                row.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                var image = 0;
                // Maps the listed agency IDs to their drawables. Any other ID gets
                // renbevio_TPIRA_M, the same as ID 4.
                switch (a.ID)
                {
                    case 4:
                        image = Resource.Drawable.renbevio_TPIRA_M;
                        break;
                    case 12:
                        image = Resource.Drawable.renbevio_TA_M;
                        break;
                    case 1000002:
                        image = Resource.Drawable.renbevio_TLV_M;
                        break;
                    case 2000000:
                        image = Resource.Drawable.renbevio_YTM_M;
                        break;
                    default:
                        image = Resource.Drawable.renbevio_TPIRA_M;
                        break;
                }

                var imageView = new ImageView(act);
                imageView.SetImageResource(image);
                // Ids 1 and 3 serve only as anchors for the RelativeLayout rules inside this row.
                // Each row is its own RelativeLayout, so the same ids in other rows do not affect
                // these rules.
                imageView.Id = 1;
                var param = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.WrapContent, RelativeLayout.LayoutParams.WrapContent);
                param.AddRule(LayoutRules.CenterVertical);
                imageView.LayoutParameters = param;
                row.AddView(imageView);

                var txtName = new TextView(act);
                txtName.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(_mvxAndroidCurrentTopActivity.Activity, Resource.Color.white)));
                txtName.Text = a.Agency_Name;
                txtName.Gravity = GravityFlags.CenterVertical;
                var param2 = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.WrapContent, RelativeLayout.LayoutParams.WrapContent);
                param2.AddRule(LayoutRules.RightOf, imageView.Id);
                param2.AddRule(LayoutRules.CenterVertical);
                // 3 is the checkbox's id, set below. RelativeLayout resolves rules at layout time,
                // so the name sits between the image and the checkbox even though the checkbox is
                // added later.
                param2.AddRule(LayoutRules.LeftOf, 3);
                txtName.LayoutParameters = param2;
                row.AddView(txtName);

                var chk = new CheckBox(act);
                chk.Checked = isSelected;
                chk.Id = 3;
                var param3 = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.WrapContent, RelativeLayout.LayoutParams.WrapContent);
                param3.AddRule(LayoutRules.AlignParentRight);
                chk.LayoutParameters = param3;
                // The checkbox flips its own checked state on a tap. This handler mirrors that
                // into localSelected by re-reading membership instead of trusting the captured
                // isSelected.
                chk.Click += delegate
                {
                    isSelected = localSelected.Any(x => x.ID == a.ID);

                    if (isSelected)
                        localSelected.Remove(localSelected.Find(x => x.ID == a.ID));
                    else
                        localSelected.Add(a);
                };
                row.AddView(chk);

                row.SetBackgroundResource(background);
                row.Clickable = true;
                // A tap elsewhere on the row updates the list and then toggles the checkbox to
                // match.
                row.Click += delegate
                {
                    isSelected = localSelected.Any(x => x.ID == a.ID);

                    if (isSelected)
                        localSelected.Remove(localSelected.Find(x => x.ID == a.ID));
                    else
                        localSelected.Add(a);

                    // Toggle changes the checked state without raising the checkbox's Click, so
                    // the list is not flipped a second time.
                    chk.Toggle();
                };
                linearlayout.AddView(row);


                odd = !odd;
            }

            var okBtn = new TextView(act);
            okBtn.Text = _languageService.GetString("popup_selection_button");
            // Size 9 in points, not scaled pixels.
            okBtn.SetTextSize(Android.Util.ComplexUnitType.Pt, 9);
            okBtn.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(_mvxAndroidCurrentTopActivity.Activity, Resource.Color.white)));
            okBtn.SetBackgroundResource(Resource.Drawable.rounded_button);

            var param4 = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
            param4.TopMargin = 50;
            param4.Gravity = GravityFlags.Right;
            okBtn.LayoutParameters = param4;
            okBtn.SetPadding(10, 10, 10, 10);
            okBtn.Click += delegate
            {
                // As in SendReport, the result is set before Dismiss so the dismiss handler cannot
                // overwrite it with null.
                tcs.TrySetResult(localSelected);
                dialogView.Dismiss();
            };
            linearlayout.AddView(okBtn);


            HandleCancelDismiss(tcs, dialogView);
			dialogView.Show();

            return await tcs.Task;
		}

        /// <summary>
        /// Colours the text white when enabled or disbledcolor otherwise, and returns the same view
        /// so a call can be chained.
        /// </summary>
        private TextView SetControl(TextView tv, bool IsEnable)
        {
            int Color;
			if (IsEnable)
			{
				Color = Resource.Color.white;
				tv.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor (_mvxAndroidCurrentTopActivity.Activity, Color)));
			}
			else
			{
				Color = Resource.Color.disbledcolor;
				tv.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor (_mvxAndroidCurrentTopActivity.Activity, Color)));
			}

            return tv;
		}

		public void ShowSchedule(Dictionary<DateTime, List<DateTime>> scheduleList, Public_Transport_Route route)
		{
		}

		public void ShowClose()
		{
			var act = _mvxAndroidCurrentTopActivity.Activity;
			var dialogView = new Dialog(_mvxAndroidCurrentTopActivity.Activity, _dialogTheme);
			dialogView.SetContentView(Resource.Layout.PopupCloseAppLayout);

			var closeBtn = dialogView.FindViewById<TextView>(Resource.Id.btnExit);
			closeBtn.Click += delegate
			{
				// Ends the app's process at once. Activities are not finished first.
				Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
			};

			var cancelBtn = dialogView.FindViewById<TextView>(Resource.Id.btnCancel);
			cancelBtn.Click += delegate
			{
				dialogView.Dismiss();
			};

			dialogView.Show();
		}

		/// <summary>
		/// Passes the caller's button list straight to GetDialog and returns once the dialog is
		/// shown.
		/// </summary>
		public void Show(string title, string message, List<KeyValuePair<string, Action>> additionalButton)
		{
			GetDialog(title, message, additionalButton).Show();
		}

        /// <summary>
        /// Whichever of dismiss or cancel fires first completes the task with default(T), which is
        /// null for the list and report types used here. TrySetResult makes any later completion a
        /// no-op, including one after an OK result.
        /// </summary>
        void HandleCancelDismiss<T>(TaskCompletionSource<T> tcs, Dialog dialogView)
		{
            dialogView.DismissEvent += delegate { tcs.TrySetResult ( default(T) ); };
            dialogView.CancelEvent += delegate { tcs.TrySetResult(default(T)); };
		}
        public void NotifyRowCellChange()
        {
        }
	}
}
