/*
 * Builds styled AlertDialogs from custom layouts, setting the App bold font on titles and buttons
 * and the normal font on body text. The dialogs are returned without being shown, so the caller
 * must call Show. Each button's click handler dismisses the dialog and may then run a
 * caller-supplied Action. CustomAlertDialog has two buttons, and CustomCloseDialog has one button
 * and cannot be cancelled.
 */
using System;

using Android.App;
using Android.Content;
using Android.Views;
using Android.OS;
using Android.Widget;
using Android.Graphics;

namespace dorleza
{
    public class CustomDialog
    {
        public CustomDialog()
        { 
        }


        /// <summary>
        /// The left button only dismisses. The right button dismisses and then runs rightBt, so
        /// rightBt must be non-null or the click throws. Back or an outside touch closes the dialog
        /// without running rightBt.
        /// </summary>
        public static AlertDialog CustomAlertDialog(Context _context, string title, string content, string leftBtTitle, string rightBtTitle, Action rightBt)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(_context);
            View view = LayoutInflater.From(_context).Inflate(Resource.Layout.customAlertDialog, null);

            TextView tvTitle = view.FindViewById<TextView>(Resource.Id.tVTitle);
            TextView tvContent = view.FindViewById<TextView>(Resource.Id.tVContent);

            tvTitle.SetTypeface(App.GetFontBold(_context), TypefaceStyle.Normal);
            tvContent.SetTypeface(App.GetFontNormal(_context), TypefaceStyle.Normal);

            tvTitle.Text = title;
            tvContent.Text = content;

            builder.SetView(view);
            // The dialog is created before the buttons are wired because both click handlers
            // capture _dial to dismiss it.
            AlertDialog _dial = builder.Create();

            Button btLeft = view.FindViewById<Button>(Resource.Id.btLeft);
            Button btRight = view.FindViewById<Button>(Resource.Id.btRight);

            btLeft.SetTypeface(App.GetFontBold(_context), TypefaceStyle.Normal);
            btRight.SetTypeface(App.GetFontBold(_context), TypefaceStyle.Normal);

            btLeft.Text = leftBtTitle;
            btRight.Text = rightBtTitle;


            btLeft.Click += delegate
            {
                _dial.Dismiss();
            };

            btRight.Click += delegate
            {
                // Dismissing first lets rightBt show another dialog or finish the activity without
                // this dialog still on screen.
                _dial.Dismiss();
                
                rightBt.Invoke();

            };

            return _dial;
        }


        /// <summary>
        /// The single button, titled leftBtTitle, dismisses the dialog and then runs rightBt, so
        /// rightBt must be non-null.
        /// </summary>
        public static AlertDialog CustomCloseDialog(Context _context, string title, string content, string leftBtTitle, Action rightBt)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(_context);
            View view = LayoutInflater.From(_context).Inflate(Resource.Layout.customAlertDialogWithCloseBt, null);

            TextView tvTitle = view.FindViewById<TextView>(Resource.Id.tVTitle);
            TextView tvContent = view.FindViewById<TextView>(Resource.Id.tVContent);

            tvTitle.SetTypeface(App.GetFontBold(_context), TypefaceStyle.Normal);
            tvContent.SetTypeface(App.GetFontNormal(_context), TypefaceStyle.Normal);

            tvTitle.Text = title;
            tvContent.Text = content;

            builder.SetView(view);
            AlertDialog _dial = builder.Create();
            // These two calls block the back key and outside touches, so the button press is the
            // only way to close the dialog and rightBt always runs.
            _dial.SetCancelable(false);
            _dial.SetCanceledOnTouchOutside(false);

            Button btLeft = view.FindViewById<Button>(Resource.Id.btLeft);
            btLeft.SetTypeface(App.GetFontBold(_context), TypefaceStyle.Normal);

            btLeft.Text = leftBtTitle;

            btLeft.Click += delegate
            {
                _dial.Dismiss();

                rightBt.Invoke();
            };

            return _dial;
        }
    }
}
