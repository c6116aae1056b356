/*
 * Lists billing-code search results and highlights every case-insensitive occurrence of the
 * handler's SearchPattern in both the description and the ancestor path. Binding joins
 * DescriptionPath into one " / " separated string. PatternMatchesIndex finds where non-overlapping
 * matches start, and HighlightSubstring wraps each match in a background-colour span. Selection
 * toggling, view types and child navigation go through the handler as in the plain billing-code
 * adapter. Clear empties the results and refreshes both the list and EmptyView.
 */
using Android.Content;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Mobile.Terminal.Android.Interfaces;
using SqtaApi.Models.BillingCodes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Mobile.Terminal.Android.Adapters
{
	public class BillingCodeSearchRecyclerViewAdapter : RecyclerView.Adapter
	{
		private const int BILLING_CODE_UNSELECTED = 0;
		private const int BILLING_CODE_SELECTED = 1;

		public View EmptyView { get; set; }

		private readonly List<BillingCodeModel> mBillingCodes = new List<BillingCodeModel>();
		private readonly IBillingCodeAdapterHandler mHandler;
		private readonly LayoutInflater mInflater;

		private View mLoadingView;
		private bool mLoading;

		public bool IsEmpty => mBillingCodes.Count == 0;

		public override int ItemCount => mBillingCodes.Count;

		public View LoadingView
		{
			get { return mLoadingView; }
			set
			{
				mLoadingView = value;
				if (value != null)
				{
					Loading = mLoading;
				}
			}
		}

		public bool Loading
		{
			get { return mLoading; }
			set
			{
				if (LoadingView != null)
				{
					LoadingView.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
				}

				mLoading = value;
			}
		}

		public BillingCodeSearchRecyclerViewAdapter(IBillingCodeAdapterHandler handler, Context context)
		{
			mHandler = handler;
			mInflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
		}

		public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
		{
			BillingCodeModel billingCode = mBillingCodes[position];
			var itemHolder = holder as ItemViewHolder;
			if (itemHolder == null)
			{
				return;
			}

			// The pattern is read from the handler at bind time, so a new search term shows only
			// once rows are rebound.
			itemHolder.BillingCodeDescription.TextFormatted = HighlightSubstring(billingCode.Description, mHandler.SearchPattern);

			// ToArray gives PreparePath an indexable copy; a null DescriptionPath becomes null
			// here and is shown as "/".
			string path = PreparePath(billingCode.DescriptionPath?.ToArray());
			itemHolder.BillingCodePath.TextFormatted = HighlightSubstring(path, mHandler.SearchPattern);

			itemHolder.BillingCodeAction.Visibility = billingCode.HasChildren ? ViewStates.Visible : ViewStates.Gone;
			itemHolder.BillingCodeAction.Tag = position;

			holder.ItemView.Tag = position;
		}

		private Java.Lang.ICharSequence HighlightSubstring(string text, string pattern)
		{
			IEnumerable<int> indexes = PatternMatchesIndex(text, pattern);

			// Span offsets index into the same string that was searched, so each span covers
			// exactly its match.
			var builder = new SpannableStringBuilder(text);
			foreach (int index in indexes)
			{
				// The colour is resolved once per match. With no matches the text comes back with
				// no spans.
				var backgroundColor = ContextCompat.GetColor(global::Android.App.Application.Context, Resource.Color.highlight_color);
				// The span runs from the match start to start plus the pattern length.
				// ExclusiveExclusive keeps the span from growing when text is inserted at its
				// edges.
				builder.SetSpan(new BackgroundColorSpan(new Color(backgroundColor)), index, index + pattern.Length, SpanTypes.ExclusiveExclusive);
			}

			return builder;
		}

		private static IEnumerable<int> PatternMatchesIndex(string text, string pattern)
		{
			var indexes = new List<int>();

			// A null or empty pattern yields no matches. This also keeps the loop below from
			// running forever, since an empty pattern would match at every index without
			// advancing.
			if (string.IsNullOrEmpty(pattern))
			{
				return indexes;
			}

			int startIndex = 0;

			while (true)
			{
				startIndex = text.IndexOf(pattern, startIndex, StringComparison.OrdinalIgnoreCase);
				if (startIndex == -1)
				{
					return indexes;
				}

				indexes.Add(startIndex);
				// Skipping past the whole match keeps matches from overlapping: pattern "aa" in
				// "aaaa" gives 0 and 2, not 0, 1 and 2.
				startIndex += pattern.Length;
			}
		}

		private string PreparePath(string[] billingCodeDescriptions)
		{
			if (billingCodeDescriptions == null)
			{
				// A null path shows "/", while an empty array gives an empty string.
				return "/";
			}
			var sb = new StringBuilder();
			for (int i = 0; i < billingCodeDescriptions.Length; i++)
			{
				sb.Append(billingCodeDescriptions[i]);

				// The separator goes only between parts, so {"A","B","C"} becomes "A / B / C".
				if (i != billingCodeDescriptions.Length - 1)
				{
					sb.Append(" / ");
				}
			}
			return sb.ToString();
		}

		public override int GetItemViewType(int position)
		{
			long id = mBillingCodes[position].Id;
			long? selectedItem = mHandler.GetSelected();

			// A null selection matches no Id, so with nothing selected every row is type 0.
			return id == selectedItem ? BILLING_CODE_SELECTED : BILLING_CODE_UNSELECTED;
		}

		public override RecyclerView.ViewHolder OnCreateViewHolder(global::Android.Views.ViewGroup parent, int viewType)
		{
			View view = mInflater.Inflate(viewType == BILLING_CODE_UNSELECTED ? Resource.Layout.billing_code_search_item : Resource.Layout.billing_code_search_item_selected, parent, false);
			return CreateItemViewHolder(view);
		}

		private ItemViewHolder CreateItemViewHolder(View itemView)
		{
			var holder = new ItemViewHolder(itemView);

			// Handlers are attached once per holder and read the row from the Tag at click time,
			// so recycled views keep a single handler.
			itemView.Click += (sender, args) =>
			{
				int position = (int)((View)sender).Tag;
				long newSelected = mBillingCodes[position].Id;
				long? currentlySelected = mHandler.GetSelected();

				long? selected = null;
				// Tapping the selected row again clears the selection; any other row becomes the
				// new selection.
				if (currentlySelected.HasValue && currentlySelected.Value == newSelected)
				{
					selected = null;
				}
				else
				{
					selected = newSelected;
				}

				NotifyDataSetChanged();
				mHandler.SelectBillingCode(selected.HasValue ? mBillingCodes[position] : null);
			};

			holder.BillingCodeAction.Click += (sender, args) =>
			{
				int position = (int)((View)sender).Tag;
				mHandler.OpenChild(mBillingCodes[position]);
			};

			return holder;
		}

		/// <summary>
		/// Nothing is notified here; call NotifyDataSetChanged afterwards so the list and EmptyView
		/// catch up.
		/// </summary>
		public void ReplaceData(BillingCodeModel[] data)
		{
			mBillingCodes.Clear();
			mBillingCodes.AddRange(data);
		}

		/// <summary>
		/// The keyword new hides the base method, so only calls through this adapter's type also
		/// update EmptyView.
		/// </summary>
		public new void NotifyDataSetChanged()
		{
			base.NotifyDataSetChanged();
			CheckEmptyView();
		}

		private void CheckEmptyView()
		{
			if (EmptyView == null)
			{
				return;
			}

			EmptyView.Visibility = IsEmpty ? ViewStates.Visible : ViewStates.Gone;
		}

		public void Clear()
		{
			mBillingCodes.Clear();
			// Unlike ReplaceData, Clear notifies at once, so the empty list and EmptyView appear
			// immediately.
			NotifyDataSetChanged();
		}

		public class ItemViewHolder : RecyclerView.ViewHolder
		{
			public View BaseView { get; set; }

			public TextView BillingCodeDescription { get; set; }

			public TextView BillingCodePath { get; set; }

			public ImageButton BillingCodeAction { get; set; }

			public ItemViewHolder(View itemView) : base(itemView)
			{
				BaseView = itemView;
				BillingCodeDescription = itemView.FindViewById<TextView>(Resource.Id.billingCodeItemDescription);
				BillingCodePath = itemView.FindViewById<TextView>(Resource.Id.billingCodeItemPath);
				BillingCodeAction = itemView.FindViewById<ImageButton>(Resource.Id.billingCodeItemAction);
			}
		}
	}
}
