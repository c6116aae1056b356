// Stands in for Android.Views.LayoutInflater: builds view trees from the app's layout XML by reflection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        private static Dictionary<string, Type> sTypes;

        protected LayoutInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        // Set by the fragment support: creates the view of a <fragment> element inside its parent.
        public static Func<Context, IAttributeSet, ViewGroup, View> FragmentInflater { get; set; }

        /// <summary>
        /// Returns a new inflater on every call, whereas Android hands back the one held by the
        /// context's system services.
        /// </summary>
        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var xml = Android.Resource.Layouts.TryGetValue(resource, out var text) ? XDocument.Parse(text) : Context.Resources.OpenXml(resource);
            if (xml == null)
            {
                throw new Resources.NotFoundException(resource);
            }

            if (xml.Root.Name.LocalName == "merge")
            {
                // Children go into root even when attachToRoot is false, whereas Android throws an
                // InflateException unless a root is given and attachToRoot is true.
                InflateChildren(xml.Root, root);
                return root;
            }

            var view = Create(xml.Root, root);
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }

            return view;
        }

        private View Create(XElement element, ViewGroup parent)
        {
            var attrs = new XmlAttributes(element);
            if (element.Name.LocalName == "include")
            {
                var included = Inflate(Context.Resources.IdOf(attrs.Get("layout")), parent, false);
                ApplyCommon(included, attrs);
                return included;
            }

            View view;
            if (element.Name.LocalName == "fragment")
            {
                view = FragmentInflater?.Invoke(Context, attrs, parent) ?? new FrameLayout(Context);
            }
            else
            {
                var name = element.Name.LocalName == "view" ? attrs.Get("class", false) : element.Name.LocalName;
                // An unknown class name becomes a FrameLayout, or a plain View when the element
                // has no children, whereas Android throws an InflateException.
                view = CreateView(Context, name, attrs, element.HasElements ? typeof(FrameLayout) : typeof(View));
            }

            // With no parent the view still gets params read from its layout_width and
            // layout_height, whereas Android leaves an inflated root view without layout params.
            view.LayoutParameters = parent?.GenerateLayoutParams(attrs) ?? new ViewGroup.LayoutParams(Context, attrs);
            ApplyCommon(view, attrs);
            if (view is ViewGroup group && element.Name.LocalName != "fragment")
            {
                InflateChildren(element, group);
            }

            return view;
        }

        private void InflateChildren(XElement element, ViewGroup parent)
        {
            // requestFocus elements are dropped, whereas Android gives focus to the enclosing
            // view.
            foreach (var child in element.Elements().Where(e => e.Name.LocalName != "requestFocus"))
            {
                var view = Create(child, parent);
                if (view.Parent == null)
                {
                    parent.AddView(view, view.LayoutParameters);
                }
            }
        }

        private void ApplyCommon(View view, XmlAttributes attrs)
        {
            var res = Context.Resources;
            if (attrs.Get("id") != null)
            {
                view.Id = res.IdOf(attrs.Get("id"));
            }

            view.Visibility = attrs.Get("visibility") switch
            {
                "gone" => ViewStates.Gone,
                "invisible" => ViewStates.Invisible,
                _ => view.Visibility,
            };
            view.Enabled = attrs.Get("enabled") != "false" && view.Enabled;
            if (attrs.Get("tag") != null)
            {
                view.Tag = res.ResolveText(attrs.Get("tag"));
            }

            if (attrs.Get("contentDescription") != null)
            {
                view.ContentDescription = res.ResolveText(attrs.Get("contentDescription"));
            }

            if (view is ViewGroup group && attrs.Get("animateLayoutChanges") == "true")
            {
                group.LayoutTransition = new Android.Animation.LayoutTransition();
            }

            var onClick = attrs.Get("onClick");
            if (onClick != null)
            {
                view.Click += (s, e) => InvokeExport(view.Context, onClick, view);
            }

            (view as IInflatable)?.ApplyAttributes(attrs);
        }

        // The android:onClick handler: the context's method exported (or named) so, taking the view.
        private static void InvokeExport(Context context, string name, View view)
        {
            // Non-public methods are matched too, whereas Android looks only for a public method
            // taking a View.
            var method = context.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .FirstOrDefault(m => m.GetCustomAttribute<Java.Interop.ExportAttribute>() is { } export && (export.Name ?? m.Name) == name)
                ?? context.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                ?? throw new InvalidOperationException($"Could not find method {name}(View) in {context.GetType().Name} for android:onClick");
            method.Invoke(context, new object[] { view });
        }

        // A view of the class an element names: platform (TextView), support or app (full Java or C# name).
        public static View CreateView(Context context, string name, IAttributeSet attrs, Type fallback)
        {
            var type = FindType(name) ?? fallback ?? throw new InvalidOperationException("Unknown view class " + name);
            // Android requires the (Context, AttributeSet) constructor, but a Context-only
            // constructor is accepted here.
            var withAttrs = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            return withAttrs != null
                ? (View)withAttrs.Invoke(new object[] { context, attrs })
                : (View)Activator.CreateInstance(type, context);
        }

        private static Type FindType(string name)
        {
            if (sTypes == null)
            {
                var assemblies = AppDomain.CurrentDomain.GetAssemblies()
                    .Where(a => a == typeof(View).Assembly || a.GetReferencedAssemblies().Any(r => r.Name == typeof(View).Assembly.GetName().Name));
                sTypes = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
                foreach (var type in assemblies.SelectMany(a => a.GetTypes()).Where(t => typeof(View).IsAssignableFrom(t) && !t.IsAbstract))
                {
                    sTypes.TryAdd(type.FullName.Replace('+', '.'), type);
                }
            }

            var candidates = name.Contains('.') ? new[] { name } : new[] { "Android.Widget." + name, "Android.Views." + name, "Android.Webkit." + name };
            return candidates.Select(c => sTypes.TryGetValue(c, out var t) ? t : null).FirstOrDefault(t => t != null);
        }
    }

    // Views that read their own attributes (text, src, checked ...) after inflation.
    public interface IInflatable
    {
        void ApplyAttributes(XmlAttributes attrs);
    }

    // The attributes of one layout element, by local name (android:, app: and plain alike).
    public sealed class XmlAttributes : Java.Lang.Object, IAttributeSet
    {
        private readonly List<XAttribute> mAttributes;

        public XmlAttributes(XElement element)
        {
            mAttributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToList();
        }

        public string Get(string name, bool anyNamespace = true) => mAttributes.FirstOrDefault(a => a.Name.LocalName == name && (anyNamespace || a.Name.Namespace == XNamespace.None))?.Value;

        public int AttributeCount => mAttributes.Count;

        public string GetAttributeName(int index) => mAttributes[index].Name.LocalName;

        public string GetAttributeValue(int index) => mAttributes[index].Value;

        public string GetAttributeValue(string namespaceUri, string name) => mAttributes.FirstOrDefault(a => a.Name.LocalName == name && (namespaceUri == null || a.Name.NamespaceName == namespaceUri))?.Value;

        public int GetAttributeResourceValue(string namespaceUri, string attribute, int defaultValue)
        {
            var value = GetAttributeValue(namespaceUri, attribute);
            return value == null ? defaultValue : Resources.App.IdOf(value);
        }

        public bool GetAttributeBooleanValue(string namespaceUri, string attribute, bool defaultValue) => bool.TryParse(GetAttributeValue(namespaceUri, attribute), out var value) ? value : defaultValue;

        public int GetAttributeIntValue(string namespaceUri, string attribute, int defaultValue) => int.TryParse(GetAttributeValue(namespaceUri, attribute), out var value) ? value : defaultValue;
    }
}
