/*
 * Shows one of three help pages. A fragment built with a number from 1 to 3 inflates the Tutorial
 * layout and fills its text and image with the matching help string and drawable. The number is
 * kept both in a field and in the Arguments bundle under "number", so OnCreate can restore it
 * before OnCreateView reads it.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Support.V4.App;

using Android.Graphics;

namespace dorleza
{
    public class BlankFragment : Android.Support.V4.App.Fragment
    {
        private int number;
        public BlankFragment()
        {
            
        }
        /// <summary>
        /// Putting the number into Arguments, not only the field, lets a fragment rebuilt by the
        /// system get the same page back.
        /// </summary>
        public BlankFragment(int _number)
        {
            this.number = _number;
            Arguments = new Bundle();
            Arguments.PutInt("number", _number);
        }
       
        public override void OnCreate(Android.OS.Bundle savedInstanceState) 
        {
            base.OnCreate(savedInstanceState);
            // The arguments outlive a recreation through the parameterless constructor.
            if (Arguments != null)
                number = Arguments.GetInt("number");
        }  
       
        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            // attachToRoot is false because the container only supplies layout parameters; the
            // caller attaches the returned view.
            View root = inflater.Inflate(Resource.Layout.Tutorial, container, false);

            TextView text = root.FindViewById<TextView>(Resource.Id.text);
            text.SetTypeface(App.GetFontNormal(Activity.BaseContext), TypefaceStyle.Normal);
            ImageView image = root.FindViewById<ImageView>(Resource.Id.image);

            // A fragment made without a number keeps 0, which falls to default and changes nothing.
            switch (number)
            {
                case 1 :
                    text.SetText(Resource.String.help_1);
                    image.SetImageResource(Resource.Drawable.help_1);
                    break;
                case 2 :
                    text.SetText(Resource.String.help_2);
                    image.SetImageResource(Resource.Drawable.help_2);
                    break;
                case 3:
                    text.SetText(Resource.String.help_3);
                    image.SetImageResource(Resource.Drawable.help_3);
                    break;
                        
                default :
                    break;
            }

           

            return root;
        }

    }
}
