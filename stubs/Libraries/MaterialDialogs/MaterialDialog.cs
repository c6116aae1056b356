// Stands in for the material-dialogs library: a progress dialog with a text, built by MaterialDialog.Builder.
using Android.App;
using Android.Content;
using Android.Widget;

namespace AFollestad.MaterialDialogs
{
    public class MaterialDialog : Dialog
    {
        protected MaterialDialog(Builder builder) : base(builder.Context)
        {
            var layout = new LinearLayout(builder.Context);
            if (builder.ShowsProgress)
            {
                layout.AddView(new ProgressBar(builder.Context) { Indeterminate = builder.Indeterminate });
            }

            layout.AddView(new TextView(builder.Context) { Text = builder.ContentText });
            SetContentView(layout);
            SetCancelable(builder.IsCancelable);
        }

        public class Builder
        {
            public Builder(Context context)
            {
                Context = context;
            }

            internal Context Context { get; }

            internal string ContentText { get; private set; }

            internal bool ShowsProgress { get; private set; }

            internal bool Indeterminate { get; private set; }

            internal bool IsCancelable { get; private set; } = true;

            public Builder Content(int contentRes)
            {
                ContentText = Context.GetString(contentRes);
                return this;
            }

            /// <summary>
            /// The max argument is ignored in this stub, so no maximum is kept; in material-dialogs
            /// it sets the maximum of a determinate progress bar.
            /// </summary>
            public Builder Progress(bool indeterminate, int max)
            {
                ShowsProgress = true;
                Indeterminate = indeterminate;
                return this;
            }

            public Builder Cancelable(bool cancelable)
            {
                IsCancelable = cancelable;
                return this;
            }

            public MaterialDialog Build()
            {
                return new MaterialDialog(this);
            }

            public MaterialDialog Show()
            {
                var dialog = Build();
                dialog.Show();
                return dialog;
            }
        }
    }
}
