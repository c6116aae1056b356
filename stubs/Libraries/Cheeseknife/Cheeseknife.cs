// Stands in for Cheeseknife: binds [InjectView] fields and [InjectOnClick] methods to the views with those ids.
using System;
using System.Reflection;
using Android.App;
using Android.Views;

namespace Com.Lilarcor.Cheeseknife
{
    [AttributeUsage(AttributeTargets.Field)]
    public class InjectView : Attribute
    {
        public InjectView(int resourceId)
        {
            ResourceId = resourceId;
        }

        public int ResourceId { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class InjectOnClick : Attribute
    {
        public InjectOnClick(int resourceId)
        {
            ResourceId = resourceId;
        }

        public int ResourceId { get; }
    }

    public static class Cheeseknife
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        public static void Inject(Activity parent)
        {
            Inject(parent, parent.FindViewById);
        }

        public static void Inject(object parent, View view)
        {
            Inject(parent, view.FindViewById);
        }

        private static void Inject(object parent, Func<int, View> findViewById)
        {
            for (var type = parent.GetType(); type != null; type = type.BaseType)
            {
                foreach (var field in type.GetFields(Members))
                {
                    var inject = field.GetCustomAttribute<InjectView>();
                    if (inject != null)
                    {
                        field.SetValue(parent, findViewById(inject.ResourceId));
                    }
                }

                foreach (var method in type.GetMethods(Members))
                {
                    var onClick = method.GetCustomAttribute<InjectOnClick>();
                    var view = onClick == null ? null : findViewById(onClick.ResourceId);
                    if (view != null)
                    {
                        view.Click += (EventHandler)method.CreateDelegate(typeof(EventHandler), parent);
                    }
                }
            }
        }
    }
}
