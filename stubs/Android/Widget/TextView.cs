// Stands in for Android.Widget text views and buttons: text, hint, text change and editor action events.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public class TextView : View, IInflatable
    {
        private string mText = "";
        private Java.Lang.ICharSequence mFormatted;

        public TextView(Context context) : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected TextView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public virtual string Text
        {
            get => mText;
            set
            {
                var old = mText;
                mText = value ?? "";
                TextChanged?.Invoke(this, new TextChangedEventArgs(new Java.Lang.String(mText), 0, old.Length, mText.Length));
                AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(new Editable(mText)));
            }
        }

        // Styled text (spans) is kept while the text stays the same.
        public Java.Lang.ICharSequence TextFormatted
        {
            get => mFormatted?.ToString() == Text ? mFormatted : new Java.Lang.String(Text);
            set
            {
                Text = value?.ToString();
                mFormatted = value;
            }
        }

        public string Hint { get; set; }
        public ImeAction ImeOptions { get; set; }
        public Color CurrentTextColor { get; private set; } = Color.Black;

        public void SetTextColor(Color color) => CurrentTextColor = color;

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        public event EventHandler<EditorActionEventArgs> EditorAction;

        /// <summary>
        /// A fixed value here: text starts black, whereas Android takes a TextView's default text
        /// color from its theme.
        /// </summary>
        public void SetText(int resid) => Text = Context.GetString(resid);

        // Presses the keyboard's action key (Done, Search ...) in this field, as the host's user does.
        public bool OnEditorAction(ImeAction actionCode)
        {
            var args = new EditorActionEventArgs(false, actionCode, null);
            EditorAction?.Invoke(this, args);
            return args.Handled;
        }

        public virtual void ApplyAttributes(XmlAttributes attrs)
        {
            var res = Context.Resources;
            if (attrs.Get("text") != null)
            {
                mText = res.ResolveText(attrs.Get("text"));
            }

            if (attrs.Get("hint") != null)
            {
                Hint = res.ResolveText(attrs.Get("hint"));
            }

            ImeOptions = attrs.Get("imeOptions") switch
            {
                "actionDone" => ImeAction.Done,
                "actionSearch" => ImeAction.Search,
                "actionSend" => ImeAction.Send,
                "actionGo" => ImeAction.Go,
                "actionNext" => ImeAction.Next,
                _ => ImeOptions,
            };
        }

        public override string ToString() => $"{base.ToString()} \"{Text}\"";

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e)
            {
                Handled = handled;
                ActionId = actionId;
                Event = e;
            }

            public bool Handled { get; set; }

            public ImeAction ActionId { get; }

            public KeyEvent Event { get; }
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
        }

        public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public EditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        /// <summary>
        /// Empty body in this stub, so the cursor never moves and an out-of-range index is
        /// accepted; Android moves the cursor and throws IndexOutOfBoundsException for an index
        /// outside the text.
        /// </summary>
        public void SetSelection(int index)
        {
        }

        protected EditText(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }

        public Button(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public Button(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected Button(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    public class CompoundButton : Button
    {
        private bool mChecked;

        public CompoundButton(Context context) : base(context)
        {
        }

        public CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CompoundButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected CompoundButton(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public virtual bool Checked
        {
            get => mChecked;
            set
            {
                if (mChecked != value)
                {
                    mChecked = value;
                    CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
                }
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public virtual void Toggle() => Checked = !Checked;

        /// <summary>
        /// Android's CompoundButton toggles even when disabled and returns whether a click listener
        /// ran; here a disabled button is left unchanged and gives false, and an enabled one always
        /// gives true.
        /// </summary>
        public override bool PerformClick()
        {
            if (!Enabled)
            {
                return false;
            }

            Toggle();
            base.PerformClick();
            return true;
        }

        public override void ApplyAttributes(XmlAttributes attrs)
        {
            base.ApplyAttributes(attrs);
            mChecked = attrs.Get("checked") == "true";
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked)
            {
                IsChecked = isChecked;
            }

            public bool IsChecked { get; }
        }
    }
}

namespace Android.Text
{
    public interface IEditable : Java.Lang.ICharSequence
    {
    }

    internal sealed class Editable : Java.Lang.Object, IEditable
    {
        private readonly string mText;

        public Editable(string text)
        {
            mText = text;
        }

        public int Length() => mText.Length;

        public override string ToString() => mText;
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int beforeCount, int afterCount)
        {
            Text = text;
            Start = start;
            BeforeCount = beforeCount;
            AfterCount = afterCount;
        }

        public IEnumerable<char> Text { get; }

        public int Start { get; }

        public int BeforeCount { get; }

        public int AfterCount { get; }
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable)
        {
            Editable = editable;
        }

        public IEditable Editable { get; }
    }
}
