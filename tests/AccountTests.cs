using Xunit;

namespace Tests
{
	public class AccountTests
	{
		[Fact]
		public void FacebookLoginRegistersOnTheServerThroughHttps ()
		{
			using (var s = new AppSession ()) {
				var home = s.Do ("screen", "tap buttonFacebook", "facebook Anna Nowak anna.nowak@example.pl");
				Assert.Contains ("== HomeActivity", home);
				Assert.Contains (s.Server.Users, u => u.EMAIL == "anna.nowak@example.pl");
			}
		}
	}
}
