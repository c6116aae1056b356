/*
 * Persists the activation code and the access token through Xamarin.Auth's AccountStore, each as a
 * single property of an account saved under its own service name from Constants. Getters read the
 * first account for that service and return null when it or the property is absent; deletes remove
 * the property and save the account back.
 */
using Android.Content;
using System.Linq;

namespace Mobile.Terminal.Android.Utilities
{
	using Xamarin.Auth;

	public static class CredentialsStore
	{
		public static bool CredentialsStored(Context context)
		{
			// Only the token counts here; a saved activation code alone leaves this false, and an
			// empty token is treated as not stored.
			return !string.IsNullOrEmpty(GetToken(context));
		}

		internal static void SaveActivationCode(Context context, string activationCode)
		{
			Account account = new Account();
			account.Properties.Add(Constants.ACTIVATION_CODE_KEY, activationCode);

			AccountStore.Create(context).Save(account, Constants.ACTIVATION_CODES);
		}

		internal static void SaveToken(Context context, string token)
		{
			Account account = new Account();
			account.Properties.Add(Constants.TOKEN_KEY, token);

			AccountStore.Create(context).Save(account, Constants.TOKENS);
		}

		internal static string GetActivationCode(Context context)
		{
			Account account = AccountStore.Create(context).FindAccountsForService(Constants.ACTIVATION_CODES).FirstOrDefault();
			if (account != null && account.Properties.ContainsKey(Constants.ACTIVATION_CODE_KEY))
			{
				return account.Properties[Constants.ACTIVATION_CODE_KEY];
			}

			return null;
		}

		internal static string GetToken(Context context)
		{
			Account account = AccountStore.Create(context).FindAccountsForService(Constants.TOKENS).FirstOrDefault();
			if (account != null && account.Properties.ContainsKey(Constants.TOKEN_KEY))
			{
				return account.Properties[Constants.TOKEN_KEY];
			}

			return null;
		}

		internal static void DeleteActivationCode(Context context)
		{
			Account account = AccountStore.Create(context).FindAccountsForService(Constants.ACTIVATION_CODES).FirstOrDefault();
			if (account != null)
			{
				account.Properties.Remove(Constants.ACTIVATION_CODE_KEY);
				AccountStore.Create(context).Save(account, Constants.ACTIVATION_CODES);
			}
		}

		internal static void DeleteToken(Context context)
		{
			Account account = AccountStore.Create(context).FindAccountsForService(Constants.TOKENS).FirstOrDefault();
			if (account != null)
			{
				// The account itself stays stored without the property, so a later GetToken or
				// GetActivationCode fails the ContainsKey check and returns null.
				account.Properties.Remove(Constants.TOKEN_KEY);
				AccountStore.Create(context).Save(account, Constants.TOKENS);
			}
		}
	}
}
