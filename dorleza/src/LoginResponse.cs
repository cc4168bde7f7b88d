namespace dorleza
{
	/// <summary>
	/// The API's answer to a login or a registration. USER_D is sent only when VALID is true.
	/// </summary>
	public class LoginResponse
	{
		public LoginResponse ()
		{
		}

		public bool VALID { get; set; }
		public LoginUser USER_D { get; set; }
	}

	public class LoginUser
	{
		public LoginUser ()
		{
		}

		public string NAME { get; set; }
		public int ID { get; set; }
		public string AVATAR { get; set; }
		public string PTS { get; set; }
	}
}
