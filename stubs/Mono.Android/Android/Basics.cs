// Stand-in for the Android host: the base types of contexts and views.
namespace Android.Content
{
	public abstract partial class Context : Java.Lang.Object
	{
	}
}

namespace Android.Views
{
	public partial class View : Java.Lang.Object
	{
	}
}

namespace Android.Content.Res
{
	public partial class Resources : Java.Lang.Object
	{
	}
}

namespace Android.App
{
	public partial class Application : Android.Content.Context
	{
	}
}

namespace Android.Widget
{
	public partial class TextView : Android.Views.View
	{
	}
}
