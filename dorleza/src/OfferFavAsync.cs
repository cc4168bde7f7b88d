/*
 * Declares an empty class with only a parameterless constructor, so it holds no state or behavior.
 */
using Android.Content;
using Android.App;
using Android.Widget;

using System.Net.Http;

using Android.Views;
using Newtonsoft.Json;

namespace dorleza
{
    public class OfferFavAsync
    {
        public OfferFavAsync()
        {
        }
    }
}
