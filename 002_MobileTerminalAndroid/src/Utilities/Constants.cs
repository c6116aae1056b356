/*
 * Holds the string keys the Android app uses for arguments, broadcasts and stored values; each is
 * a fully qualified string, which keeps keys with the same short name from different places
 * distinct.
 */
namespace Mobile.Terminal.Android.Utilities
{
	public class Constants
	{
		public const string JOB_ITEM_ARGUMENT_KEY_ID = "Mobile.Terminal.Android.Utilities.JOB_ITEM_ARGUMENT_KEY_ID";

		public const string JOB_ITEM_ARGUMENT_KEY_TITLE = "Mobile.Terminal.Android.Utilities.JOB_ITEM_ARGUMENT_KEY_TITLE";

		public const string CREDENTIALS_SERVICE_PROVIDER = "Mobile.Terminal.Android.Utilities.CREDENTIALS_SERVICE_PROVIDER";

		public const string CREDENTIALS_PASSWORD_KEY = "Mobile.Terminal.Android.Utilities.CREDENTIALS_PASSWORD_KEY";

		public const string LOGGED_IN = "Mobile.Terminal.Android.Activities.LoginActivity.LOGGED_IN";

		public const string BILLING_CODE_ID = "Mobile.Terminal.Android.Activities.LoginActivity.BILLING_CODE_ID";

		public const string BILLING_CODE_PATH_IDS = "Mobile.Terminal.Android.Utilities.BILLING_CODE_PATH_IDS";

		public const string BILLING_CODE_PATH_DESCRIPTIONS = "Mobile.Terminal.Android.Utilities.BILLING_CODE_PATH_DESCRIPTIONS";

		public const string BILLING_CODE_RESULT_ID = "Mobile.Terminal.Android.Utilities.BILLING_CODE_RESULT_ID";
		
		public const string BILLING_CODE_RESULT_DESCRIPTION = "Mobile.Terminal.Android.Utilities.BILLING_CODE_RESULT_DESCRIPTION";

		public const string BILLING_CODE_SEARCH_LEVEL = "Mobile.Terminal.Android.Utilities.BILLING_CODE_SEARCH_LEVEL";

		public const string PREVIEW_URL = "Mobile.Terminal.Android.Utilities.PREVIEW_URL";
		
		public const string PREVIEW_TITLE = "Mobile.Terminal.Android.Utilities.PREVIEW_TITLE";

		public const string LOCATION_REQUEST_NEVER_AGAIN = "com.torletec.mobileterminal.LOCATION_REQUEST_NEVER_AGAIN";

		public const string INTENT_BROADCAST_PRINTED = "Mobile.Terminal.Android.Utilities.INTENT_BROADCAST_PRINTED";

		public const string ARGUMENT_BROADCAST_PRINTED = "Mobile.Terminal.Android.Utilities.ARGUMENT_BROADCAST_PRINTED";

		public const string EMAIL = "Mobile.Terminal.Android.RequestActivationActivity.EMAIL";

		public const string AGAIN_FLAG = "Mobile.Terminal.Android.RequestActivationActivity.AGAIN_FLAG";

		/// <summary>
		/// This key and TOKEN_KEY name the single property CredentialsStore writes into each saved
		/// account; changing either value means values saved earlier are no longer found.
		/// </summary>
		public const string ACTIVATION_CODE_KEY = "Mobile.Terminal.Android.Utilities.ACTIVATION_CODE_KEY";

		public const string TOKEN_KEY = "Mobile.Terminal.Android.Utilities.TOKEN_KEY";

		/// <summary>
		/// ACTIVATION_CODES and TOKENS are the AccountStore service names CredentialsStore saves
		/// and looks up under, so activation codes and tokens live in separate accounts.
		/// </summary>
		public const string ACTIVATION_CODES = "Mobile.Terminal.Android.Utilities.ACTIVATION_CODES";

		public const string TOKENS = "Mobile.Terminal.Android.Utilities.TOKENS";

		/// <summary>
		/// The stored string ends in ACTIVATION_ENDPOINT rather than ENDPOINT; anything that
		/// matches on the key depends on the string value, not the constant's name.
		/// </summary>
		public const string ENDPOINT = "Mobile.Terminal.Android.Utilities.ACTIVATION_ENDPOINT";
	}
}
