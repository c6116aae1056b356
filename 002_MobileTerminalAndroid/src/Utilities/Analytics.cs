/*
 * Sends app events to Firebase Analytics: each Event supplies a key and an optional parameter
 * dictionary, which is copied into an Android Bundle before logging.
 */
using Android.Content;
using Android.OS;
using Firebase.Analytics;
using MobileTerminal.Analytics;
using MobileTerminal.Analytics.Events;
using System.Collections.Generic;

namespace Mobile.Terminal.Android.Utilities
{
	public class Analytics : IAnalytics
	{
		private readonly FirebaseAnalytics firebaseAnalytics;

		public Analytics(Context context)
		{
			this.firebaseAnalytics = FirebaseAnalytics.GetInstance(context);
		}

		public void LogEvent(Event @event)
		{
			// A null Parameters dictionary becomes a null Bundle, so the event is logged with no
			// parameters.
			this.firebaseAnalytics.LogEvent(@event.Key, Analytics.ConvertDictionaryToBundle(@event.Parameters));
		}

		public void LogEvent<T>() where T : Event, new()
		{
			this.LogEvent(new T());
		}

		private static Bundle ConvertDictionaryToBundle(IDictionary<string, object> dictionary)
		{
			if (dictionary == null)
			{
				return null;
			}

			var bundle = new Bundle();
			foreach (var keyValue in dictionary)
			{
				var key = keyValue.Key;

				// Only bool, string and int values are copied; entries of any other type, or a
				// null value, are skipped without error.
				switch (keyValue.Value)
				{
					case bool value:
						bundle.PutBoolean(key, value);
						break;
					case string value:
						bundle.PutString(key, value);
						break;
					case int value:
						bundle.PutInt(key, value);
						break;
				}
			}

			return bundle;
		}
	}
}
