/*
 * Copies a slice of an array into a new array of that length; Array.Copy throws if the slice runs
 * past the source's end.
 */
using System;

namespace MobileTerminal.BeaconUtility
{
    public static class ArrayExtensions
    {
        public static T[] SubArray<T>(this T[] data, int index, int length)
        {
            var result = new T[length];

            Array.Copy(data, index, result, 0, length);

            return result;
        }
    }
}
