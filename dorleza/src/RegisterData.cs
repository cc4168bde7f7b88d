namespace dorleza
{
	/// <summary>
	/// A new account as posted to register.php; App.CreateRequestString names the form fields
	/// after these properties. The Facebook path leaves PHONE empty, the form leaves BIRTHDAY and
	/// FACEBOOK_ID empty.
	/// </summary>
	public class RegisterData
	{
		public RegisterData (string _NAME, string _FIRST_NAME, string _EMAIL, string _PHONE, string _PASSWORD,
			string _OS, string _ANDROID_ID, string _GENDER, string _BIRTHDAY, string _FACEBOOK_ID)
		{
			NAME = _NAME;
			FIRST_NAME = _FIRST_NAME;
			EMAIL = _EMAIL;
			PHONE = _PHONE;
			PASSWORD = _PASSWORD;
			OS = _OS;
			ANDROID_ID = _ANDROID_ID;
			GENDER = _GENDER;
			BIRTHDAY = _BIRTHDAY;
			FACEBOOK_ID = _FACEBOOK_ID;
		}

		public string NAME { get; set; }
		public string FIRST_NAME { get; set; }
		public string EMAIL { get; set; }
		public string PHONE { get; set; }
		public string PASSWORD { get; set; }
		public string OS { get; set; }
		public string ANDROID_ID { get; set; }
		public string GENDER { get; set; }
		public string BIRTHDAY { get; set; }
		public string FACEBOOK_ID { get; set; }
	}
}
