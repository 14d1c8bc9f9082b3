// Stand-in for the sign-in service (UnityEngine.Social): Authenticate always refuses and leaves
// the user signed out; only a test's own code may set authenticated.
using System;

namespace UnityEngine
{
	public static class Social
	{
		public class LocalUser
		{
			public bool authenticated;

			public void Authenticate(Action<bool> callback)
			{
				Console.WriteLine("Social.localUser.Authenticate refused");
				callback(false);
			}
		}

		public static readonly LocalUser localUser = new LocalUser();

		public static void ShowAchievementsUI() { Console.WriteLine("Social.ShowAchievementsUI"); }
	}
}
