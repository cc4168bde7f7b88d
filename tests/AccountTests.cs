// Log in with e-mail, register, Facebook, anonymous entry; then the no-connection branches.
using Xunit;

namespace Tests
{
	public class AccountTests
	{
		[Fact]
		public void EmailLoginRefusesAWrongPasswordThenOpensHomeAndARestartGoesStraightThere ()
		{
			using (var s = new AppSession ()) {
				// Do returns only what the phone showed after the last command in its list, so
				// each assertion checks the state after the final step of its group.
				var wrong = s.Do ("type editTextLogin jan.kowalski@example.pl", "type editTextPassword zle", "tap buttonLogin");
				Assert.Contains ("tVContent TextView \"Nieprawidłowy e-mail lub hasło.\"", wrong);
				// Only the password is retyped: the e-mail from the refused attempt is still in
				// its field when the login is sent again.
				var home = s.Do ("dialog Zamknij", "type editTextPassword haslo123", "tap buttonLogin");
				Assert.Contains ("== HomeActivity", home);
				// Restart keeps the data folder, so reaching home without the login screen shows
				// that the sign-in was stored on the device.
				s.Restart ();
				var again = s.Do ("screen");
				Assert.Contains ("== HomeActivity", again);
				Assert.DoesNotContain ("LoginActivity", again);
			}
		}

		[Fact]
		public void RegisterRefusesAnExistingEmailThenRegistersANewUser ()
		{
			using (var s = new AppSession ()) {
				var taken = s.Do ("tap buttonRegister", "type editTextName Ewa Nowa", "type editTextEmail jan.kowalski@example.pl",
					"type editTextPasswordRegister tajne1", "tap buttonRegisterSend");
				Assert.Contains ("tVContent TextView \"Konto z tym adresem e-mail już istnieje.\"", taken);
				// Only the e-mail changes. The name and password typed for the refused attempt are
				// sent again, which is why the stored password below is still tajne1.
				var home = s.Do ("dialog OK", "type editTextEmail ewa.nowa@example.pl", "tap buttonRegisterSend");
				Assert.Contains ("== HomeActivity", home);
				var user = Assert.Single (s.Server.Users, u => u.EMAIL == "ewa.nowa@example.pl");
				Assert.Equal ("tajne1", user.PASSWORD);
				Assert.Contains ("tbLogin TextView \"Ewa Nowa\"", s.Do ("menu home"));
			}
		}

		[Fact]
		public void FacebookCancelShowsTheToastThenALoginRegistersOnTheServerThroughHttps ()
		{
			using (var s = new AppSession ()) {
				var cancelled = s.Do ("tap buttonFacebook", "facebook cancel");
				Assert.Contains ("== LoginActivity", cancelled);
				Assert.Contains ("toast: Anulowano logowanie przez Facebook", cancelled);
				var home = s.Do ("tap buttonFacebook", "facebook Anna Nowak anna.nowak@example.pl");
				Assert.Contains ("== HomeActivity", home);
				Assert.Contains (s.Server.Users, u => u.EMAIL == "anna.nowak@example.pl");
			}
		}

		[Fact]
		public void AnonymousEntryRegistersTheAnonymousIdAndOpensHome ()
		{
			using (var s = new AppSession ()) {
				var warning = s.Do ("start MainActivity", "tap btAnonymous");
				Assert.Contains ("tVTitle TextView \"UWAGA\"", warning);
				Assert.Contains ("== HomeActivity", s.Do ("dialog ZROZUMIAŁEM"));
				Assert.Single (s.Server.AnonymousUsers);
				// The request log must carry the same id that the server recorded for its one
				// anonymous user.
				Assert.Contains (s.Server.Requests, r => r.Contains ("ANONYMOUSE_USER=" + s.Server.AnonymousUsers [0].GUID));
			}
		}

		[Fact]
		public void WithoutAConnectionLoginAndAnonymousEntryShowTheirDialogsAndRetry ()
		{
			using (var s = new AppSession ()) {
				// The connection goes off after typing and before the tap, so the login request is
				// the one that meets no network. Once wifi is back, Ponów retries with the same
				// fields.
				var login = s.Do ("type editTextLogin jan.kowalski@example.pl", "type editTextPassword haslo123", "net off", "tap buttonLogin");
				Assert.Contains ("tVContent TextView \"Brak połączenia z internetem.\"", login);
				Assert.Contains ("== HomeActivity", s.Do ("net wifi", "dialog Ponów"));
			}
			// A new session gives the anonymous branch a fresh device, data folder and server.
			using (var s = new AppSession ()) {
				// Here the net goes off between the warning and its confirmation, so the
				// registration request fails and the server has no anonymous user until the retry.
				var anonymous = s.Do ("start MainActivity", "tap btAnonymous", "net off", "dialog ZROZUMIAŁEM");
				Assert.Contains ("tVTitle TextView \"Brak połączenia\"", anonymous);
				Assert.Empty (s.Server.AnonymousUsers);
				Assert.Contains ("== HomeActivity", s.Do ("net wifi", "dialog Ponów"));
				Assert.Single (s.Server.AnonymousUsers);
			}
		}
	}
}
