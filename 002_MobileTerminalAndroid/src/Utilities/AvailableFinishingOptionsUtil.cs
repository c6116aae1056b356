/*
 * Builds the choices for a finishing-option picker: each available value except the unknown one is
 * paired with its localized label, and the position of the current value within that filtered list
 * is returned with it.
 */
using MobileTerminal.SharedLocalization;
using SqtaApi.Models.Jobs.FO;
using System;
using System.Collections.Generic;

namespace Mobile.Terminal.Android.Utilities
{
	internal static class AvailableFinishingOptionsUtil
	{
		/// <summary>
		/// Example: available [Unknown, A, B] with current B gives options [(label of A, A), (label
		/// of B, B)] and position 1; if current is absent or equals unknown, position stays 0, the
		/// first entry.
		/// </summary>
		public static Tuple<List<Tuple<string, T>>, int> PrepareFinishingOptions<T>(T[] available, T current, T unknown)
		{
			var options = new List<Tuple<string, T>>();

			int currentPosition = 0;

			foreach (var option in available)
			{
				if (option.Equals(unknown))
					continue;

				options.Add(new Tuple<string, T>(AvailableFinishingOptionsUtil.GetFinishingOptionsString(option), option));

				if (option.Equals(current))
					currentPosition = options.Count - 1;
			}
			
			return new Tuple<List<Tuple<string, T>>, int>(options, currentPosition);
		}

		/// <summary>
		/// Returns the string representation of the w/e finishing option instance
		/// </summary>
		/// <returns>The finishing options string.</returns>
		/// <param name="finishingOption">FinishingOption name</param>
		/// <typeparam name="T">Type of the finishing option as in its property name from Job.FO</typeparam>
		public static string GetFinishingOptionsString<T>(T finishingOption)
		{
			// Dispatch uses the compile-time T, not the value's runtime type, so calling with T as
			// object or any type not listed below falls through to the empty string.
			var type = typeof(T);

			if (type == typeof(JobColor))
			{
				return FinishingOptionsLocalization.GetJobColorString((JobColor)(object)finishingOption);
			}
			if (type == typeof(Stapling))
			{
				return FinishingOptionsLocalization.GetStaplingString((Stapling)(object)finishingOption);
			}
			if (type == typeof(Binding))
			{
				return FinishingOptionsLocalization.GetBindingString((Binding)(object)finishingOption);
			}
			if (type == typeof(Folding))
			{
				return FinishingOptionsLocalization.GetFoldingString((Folding)(object)finishingOption);
			}
			if (type == typeof(JobSide))
			{
				return FinishingOptionsLocalization.GetJobSideString((JobSide)(object)finishingOption);
			}
			if (type == typeof(Punching))
			{
				return FinishingOptionsLocalization.GetPunchingString((Punching)(object)finishingOption);
			}
			return "";
		}

	}
}
