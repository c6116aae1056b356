// Stands in for the small remaining platform pieces: the HTTP handler, Webkit, ICU and text span namespaces the app imports.
using System.Net.Http;

namespace Xamarin.Android.Net
{
    public class AndroidClientHandler : HttpClientHandler
    {
        // A request in flight is pending work of the UI looper, so the host waits for its answer.
        protected override System.Threading.Tasks.Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, System.Threading.CancellationToken cancellationToken) =>
            global::Android.OS.Looper.MainLooper.Pending(base.SendAsync(request, cancellationToken));
    }
}

namespace Android.Icu.Util
{
    public class TimeZone : Java.Lang.Object
    {
        public static TimeZone Default { get; } = new TimeZone();

        public string ID => System.TimeZoneInfo.Local.Id;
    }
}

namespace Android.Text.Style
{
    public class BackgroundColorSpan : Java.Lang.Object
    {
        public BackgroundColorSpan(Android.Graphics.Color color)
        {
            BackgroundColor = color;
        }

        public int BackgroundColor { get; }
    }
}

namespace Android.Text
{
    [System.Flags]
    public enum SpanTypes
    {
        ExclusiveExclusive = 33,
    }

    // Text with spans kept beside it (the host sees the plain text).
    public class SpannableStringBuilder : Java.Lang.Object, IEditable
    {
        private readonly System.Text.StringBuilder mText;

        public SpannableStringBuilder(string text)
        {
            mText = new System.Text.StringBuilder(text ?? "");
        }

        public System.Collections.Generic.List<(Java.Lang.Object Span, int Start, int End)> Spans { get; } = new System.Collections.Generic.List<(Java.Lang.Object, int, int)>();

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags) => Spans.Add((what, start, end));

        public int Length() => mText.Length;

        public override string ToString() => mText.ToString();
    }
}

namespace Android.Webkit
{
    public class WebView : Android.Views.View
    {
        public WebView(Android.Content.Context context) : base(context)
        {
        }
    }
}
