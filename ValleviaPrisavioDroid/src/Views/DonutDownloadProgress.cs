using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Text;
using Android.Runtime;
using Android.Widget;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;

namespace Vallevia.Prisavio.Droid.Views
{
	/// <summary>
	/// Donut download progress.
	/// </summary>
	public class DonutDownloadProgress : View
	{
		/// <summary>
		/// Keys for the saved state Bundle. Renaming a key means state saved under the old name is
		/// not read back.
		/// </summary>
		static string INSTANCE_STATE = "saved_instance";
		static string INSTANCE_TEXT_COLOR = "text_color";
		static string INSTANCE_TEXT_SIZE = "text_size";
		static string INSTANCE_TEXT = "text";
		static string INSTANCE_INNER_BOTTOM_TEXT_SIZE = "inner_bottom_text_size";
		static string INSTANCE_INNER_BOTTOM_TEXT = "inner_bottom_text";
		static string INSTANCE_INNER_BOTTOM_TEXT_COLOR = "inner_bottom_text_color";
		static string INSTANCE_FINISHED_STROKE_COLOR = "finished_stroke_color";
		static string INSTANCE_UNFINISHED_STROKE_COLOR = "unfinished_stroke_color";
		static string INSTANCE_MAX = "max";
		static string INSTANCE_PROGRESS = "progress";
		static string INSTANCE_SUFFIX = "suffix";
		static string INSTANCE_PREFIX = "prefix";
		static string INSTANCE_FINISHED_STROKE_WIDTH = "finished_stroke_width";
		static string INSTANCE_UNFINISHED_STROKE_WIDTH = "unfinished_stroke_width";
		static string INSTANCE_BACKGROUND_COLOR = "inner_background_color";

		//color
		private int default_finished_color = Color.Rgb(66, 145, 241);
		private int default_unfinished_color = Color.Rgb(204, 204, 204);
		private int default_text_color = Color.Rgb(66, 145, 241);
		private int default_inner_bottom_text_color = Color.Rgb(66, 145, 241);
		private int default_inner_background_color = Color.Transparent;

		private Paint finishedPaint;
		private Paint unfinishedPaint;
		private Paint innerCirclePaint;
		protected Paint textPaint;
		protected Paint innerBottomTextPaint;


		//rectf
		RectF finishedOuterRect = new RectF();
		RectF unfinishedOuterRect = new RectF();

		//attributes
		private float textSize;
		private Android.Graphics.Color textColor;
		private Android.Graphics.Color innerBottomTextColor;

		/// <summary>
		/// SetProgress wraps values above max; SetMax only accepts positive values.
		/// </summary>
		private int progress;
		private int max;

		private Android.Graphics.Color finishedStrokeColor;
		private Android.Graphics.Color unfinishedStrokeColor;

		private float finishedStrokeWidth;
		private float unfinishedStrokeWidth;

		private Android.Graphics.Color innerBackgroundColor;

		private String prefixText = "";
		private String suffixText = "%";
		/// <summary>
		/// When not null, this replaces the prefix, progress and suffix label entirely.
		/// </summary>
		private String text;
		private float innerBottomTextSize;
		private String innerBottomText;
		/// <summary>
		/// Set in OnMeasure from the measured height: 200 gives 50, and integer division makes 201 give 51.
		/// </summary>
		private float innerBottomTextHeight;
		//default value
		private int default_max = 100;
		private float default_stroke_width;
		private float default_text_size;
		private float default_inner_bottom_text_size;

		/// <summary>
		/// Size used when the parent does not fix a dimension.
		/// </summary>
		private int min_size;

		/// <summary>
		/// Initializes a new instance of the <see cref="Vallevia.Prisavio.Droid.Views.DonutDownloadProgress"/> class.
		/// </summary>
		/// <param name="context">Context.</param>
		public DonutDownloadProgress(Android.Content.Context context) : this(context, null)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="Vallevia.Prisavio.Droid.Views.DonutDownloadProgress"/> class.
		/// </summary>
		/// <param name="context">Context.</param>
		/// <param name="attrs">Attrs.</param>
		public DonutDownloadProgress(Android.Content.Context context, Android.Util.IAttributeSet attrs) : this(context, attrs, 0)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="Vallevia.Prisavio.Droid.Views.DonutDownloadProgress"/> class.
		/// </summary>
		/// <param name="context">Context.</param>
		/// <param name="attrs">Attrs.</param>
		/// <param name="defStyleAttr">Def style attr.</param>
		public DonutDownloadProgress(Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
		{
			// initialize default values
			default_text_size = Helper.DpToPx(Context, 18);
			min_size = Helper.DpToPx(Context, 100);
			default_stroke_width = Helper.DpToPx(Context, 10);
			default_inner_bottom_text_size = Helper.DpToPx(Context, 18);

			// Missing attributes fall back to the defaults above, so those must be computed first.
			TypedArray attributes = context.Theme.ObtainStyledAttributes(attrs, Resource.Styleable.DonutProgress, defStyleAttr, 0);

			InitByAttributes(attributes);

			// All values are copied into fields before the TypedArray is recycled.
			attributes.Recycle();

			// Built after the attributes are read so the paints pick up the configured colours and
			// sizes.
			InitPainters();
		}

		/// <summary>
		/// Inits the painters.
		/// </summary>
		protected void InitPainters()
		{
			// Every call creates fresh paints from the current fields, so a setter only needs to
			// change a field and invalidate.
			textPaint = new TextPaint();
			textPaint.Color = textColor;
			textPaint.TextSize = textSize;
			textPaint.AntiAlias = true;

			innerBottomTextPaint = new TextPaint();
			innerBottomTextPaint.Color = innerBottomTextColor;
			innerBottomTextPaint.TextSize = innerBottomTextSize;
			innerBottomTextPaint.AntiAlias = true;

			finishedPaint = new Paint();
			finishedPaint.Color = finishedStrokeColor;
			finishedPaint.SetStyle(Paint.Style.Stroke);
			finishedPaint.AntiAlias = true;
			finishedPaint.StrokeWidth = finishedStrokeWidth;

			unfinishedPaint = new Paint();
			unfinishedPaint.Color = unfinishedStrokeColor;
			unfinishedPaint.SetStyle(Paint.Style.Stroke);
			unfinishedPaint.AntiAlias = true;
			unfinishedPaint.StrokeWidth = unfinishedStrokeWidth;

			innerCirclePaint = new Paint();
			innerCirclePaint.Color = innerBackgroundColor;
			innerCirclePaint.AntiAlias = true;
		}

		/// <summary>
		/// Inits the by attributes.
		/// </summary>
		/// <param name="attributes">Attributes.</param>
		protected void InitByAttributes(TypedArray attributes)
		{
			finishedStrokeColor = attributes.GetColor(Resource.Styleable.DonutProgress_donut_finished_color, default_finished_color);
			unfinishedStrokeColor = attributes.GetColor(Resource.Styleable.DonutProgress_donut_unfinished_color, default_unfinished_color);
			textColor = attributes.GetColor(Resource.Styleable.DonutProgress_donut_text_color, default_text_color);
			textSize = attributes.GetDimension(Resource.Styleable.DonutProgress_donut_text_size, default_text_size);
			// Max must be set before progress. SetProgress wraps by max, and while max is still
			// zero a positive progress would divide by zero.
			SetMax(attributes.GetInt(Resource.Styleable.DonutProgress_donut_max, default_max));
			SetProgress(attributes.GetInt(Resource.Styleable.DonutProgress_donut_progress, 0));
			finishedStrokeWidth = attributes.GetDimension(Resource.Styleable.DonutProgress_donut_finished_stroke_width, default_stroke_width);
			unfinishedStrokeWidth = attributes.GetDimension(Resource.Styleable.DonutProgress_donut_unfinished_stroke_width, default_stroke_width);
			// Prefix, suffix and text are replaced only when the attribute is present; otherwise
			// the field initializers stay.
			if (attributes.GetString(Resource.Styleable.DonutProgress_donut_prefix_text) != null)
				prefixText = attributes.GetString(Resource.Styleable.DonutProgress_donut_prefix_text);

			if (attributes.GetString(Resource.Styleable.DonutProgress_donut_suffix_text) != null)
				suffixText = attributes.GetString(Resource.Styleable.DonutProgress_donut_suffix_text);

			if (attributes.GetString(Resource.Styleable.DonutProgress_donut_text) != null)
				text = attributes.GetString(Resource.Styleable.DonutProgress_donut_text);

			innerBackgroundColor = attributes.GetColor(Resource.Styleable.DonutProgress_donut_background_color, default_inner_background_color);
			innerBottomTextSize = attributes.GetDimension(Resource.Styleable.DonutProgress_donut_inner_bottom_text_size, default_inner_bottom_text_size);
			innerBottomTextColor = attributes.GetColor(Resource.Styleable.DonutProgress_donut_inner_bottom_text_color, default_inner_bottom_text_color);
			// No fallback: the field stays null when the attribute is absent, and OnDraw then
			// draws no bottom text.
			innerBottomText = attributes.GetString(Resource.Styleable.DonutProgress_donut_inner_bottom_text);
		}

		/// <summary>
		/// Rebuilds the paints on every invalidation. SetMax and SetProgress inside
		/// InitByAttributes reach this before all attributes have been read.
		/// </summary>
		public override void Invalidate()
		{
			InitPainters();
			base.Invalidate();
		}

		/// <summary>
		/// Gets the finished stroke.
		/// </summary>
		/// <returns>The finished stroke.</returns>
		public float GetFinishedStroke()
		{
			return finishedStrokeWidth;
		}

		/// <summary>
		/// Sets the width of the finished stroke.
		/// </summary>
		/// <param name="finishedStrokeWidth">Finished stroke width.</param>
		public void SetFinishedStrokeWidth(float finishedStrokeWidth)
		{
			this.finishedStrokeWidth = finishedStrokeWidth;
			Invalidate();
		}

		/// <summary>
		/// Gets the width of the unfinished stroke.
		/// </summary>
		/// <returns>The unfinished stroke width.</returns>
		public float GetUnfinishedStrokeWidth()
		{
			return unfinishedStrokeWidth;
		}

		/// <summary>
		/// Sets the width of the unfinished stroke.
		/// </summary>
		/// <param name="unfinishedStrokeWidth">Unfinished stroke width.</param>
		public void SetUnfinishedStrokeWidth(float unfinishedStrokeWidth)
		{
			this.unfinishedStrokeWidth = unfinishedStrokeWidth;
			Invalidate();
		}

		/// <summary>
		/// Gets the progress angle.
		/// </summary>
		/// <returns>The progress angle.</returns>
		float GetProgressAngle()
		{
			// Progress 25 of 100 gives 90 degrees. The float cast keeps fractions, so 1 of 3 gives
			// 120 rather than 0.
			return GetProgress() / (float)max * 360;
		}

		/// <summary>
		/// Gets the progress.
		/// </summary>
		/// <returns>The progress.</returns>
		public int GetProgress()
		{
			return progress;
		}

		/// <summary>
		/// Sets the progress.
		/// </summary>
		/// <param name="progress">Progress.</param>
		public void SetProgress(int progress)
		{
			this.progress = progress;
			// Values above max wrap: with max 100, 150 becomes 50, while exactly 100 stays 100.
			// Negative values are kept as they are.
			if (this.progress > GetMax())
			{
				this.progress %= GetMax();
			}
			Invalidate();
		}

		/// <summary>
		/// Gets the max.
		/// </summary>
		/// <returns>The max.</returns>
		public int GetMax()
		{
			return max;
		}

		/// <summary>
		/// Sets the max.
		/// </summary>
		/// <param name="max">Max.</param>
		public void SetMax(int max)
		{
			// Zero or negative values are ignored and the previous max stays.
			if (max > 0)
			{
				this.max = max;
				Invalidate();
			}
		}

		/// <summary>
		/// Gets the size of the text.
		/// </summary>
		/// <returns>The text size.</returns>
		public float GetTextSize()
		{
			return textSize;
		}

		/// <summary>
		/// Sets the size of the text.
		/// </summary>
		/// <param name="textSize">Text size.</param>
		public void SetTextSize(float textSize)
		{
			this.textSize = textSize;
			Invalidate();
		}

		/// <summary>
		/// Gets the color of the text.
		/// </summary>
		/// <returns>The text color.</returns>
		public int GetTextColor()
		{
			// Color converts implicitly to its packed int form here.
			return textColor;
		}

		/// <summary>
		/// Sets the color of the text.
		/// </summary>
		/// <param name="textColor">Text color.</param>
		public void SetTextColor(Android.Graphics.Color textColor)
		{
			this.textColor = textColor;
			Invalidate();
		}

		/// <summary>
		/// Gets the color of the finished stroke.
		/// </summary>
		/// <returns>The finished stroke color.</returns>
		public int GetFinishedStrokeColor()
		{
			return finishedStrokeColor;
		}

		/// <summary>
		/// Sets the color of the finished stroke.
		/// </summary>
		/// <param name="finishedStrokeColor">Finished stroke color.</param>
		public void SetFinishedStrokeColor(Android.Graphics.Color finishedStrokeColor)
		{
			this.finishedStrokeColor = finishedStrokeColor;
			Invalidate();
		}

		/// <summary>
		/// Gets the color of the unfinished stroke.
		/// </summary>
		/// <returns>The unfinished stroke color.</returns>
		public int GetUnfinishedStrokeColor()
		{
			return unfinishedStrokeColor;
		}

		/// <summary>
		/// Sets the color of the unfinished stroke.
		/// </summary>
		/// <param name="unfinishedStrokeColor">Unfinished stroke color.</param>
		public void SetUnfinishedStrokeColor(Android.Graphics.Color unfinishedStrokeColor)
		{
			this.unfinishedStrokeColor = unfinishedStrokeColor;
			Invalidate();
		}

		/// <summary>
		/// Gets the text.
		/// </summary>
		/// <returns>The text.</returns>
		public String GetText()
		{
			return text;
		}

		/// <summary>
		/// Sets the text.
		/// </summary>
		/// <param name="text">Text.</param>
		public void SetText(String text)
		{
			this.text = text;
			Invalidate();
		}

		/// <summary>
		/// Gets the suffix text.
		/// </summary>
		/// <returns>The suffix text.</returns>
		public String GetSuffixText()
		{
			return suffixText;
		}

		/// <summary>
		/// Sets the suffix text.
		/// </summary>
		/// <param name="suffixText">Suffix text.</param>
		public void SetSuffixText(String suffixText)
		{
			this.suffixText = suffixText;
			Invalidate();
		}

		/// <summary>
		/// Gets the prefix text.
		/// </summary>
		/// <returns>The prefix text.</returns>
		public String getPrefixText()
		{
			return prefixText;
		}

		/// <summary>
		/// Sets the prefix text.
		/// </summary>
		/// <param name="prefixText">Prefix text.</param>
		public void setPrefixText(String prefixText)
		{
			this.prefixText = prefixText;
			Invalidate();
		}

		/// <summary>
		/// Gets the color of the inner background.
		/// </summary>
		/// <returns>The inner background color.</returns>
		public int getInnerBackgroundColor()
		{
			return innerBackgroundColor;
		}

		/// <summary>
		/// Sets the color of the inner background.
		/// </summary>
		/// <param name="innerBackgroundColor">Inner background color.</param>
		public void setInnerBackgroundColor(Android.Graphics.Color innerBackgroundColor)
		{
			this.innerBackgroundColor = innerBackgroundColor;
			Invalidate();
		}

		/// <summary>
		/// Gets the inner bottom text.
		/// </summary>
		/// <returns>The inner bottom text.</returns>
		public String getInnerBottomText()
		{
			return innerBottomText;
		}

		/// <summary>
		/// Sets the inner bottom text.
		/// </summary>
		/// <param name="innerBottomText">Inner bottom text.</param>
		public void setInnerBottomText(String innerBottomText)
		{
			this.innerBottomText = innerBottomText;
			Invalidate();
		}

		/// <summary>
		/// Gets the inner bottom text size.
		/// </summary>
		/// <returns>The inner bottom text size.</returns>
		public float getInnerBottomTextSize()
		{
			return innerBottomTextSize;
		}

		/// <summary>
		/// Sets the inner bottom text size.
		/// </summary>
		/// <param name="innerBottomTextSize">Inner bottom text size.</param>
		public void setInnerBottomTextSize(float innerBottomTextSize)
		{
			this.innerBottomTextSize = innerBottomTextSize;
			Invalidate();
		}

		/// <summary>
		/// Gets the color of the inner bottom text.
		/// </summary>
		/// <returns>The inner bottom text color.</returns>
		public int getInnerBottomTextColor()
		{
			return innerBottomTextColor;
		}

		/// <summary>
		/// Sets the color of the inner bottom text.
		/// </summary>
		/// <param name="innerBottomTextColor">Inner bottom text color.</param>
		public void setInnerBottomTextColor(Android.Graphics.Color innerBottomTextColor)
		{
			this.innerBottomTextColor = innerBottomTextColor;
			Invalidate();
		}

		/// <summary>
		/// Raises the measure event.
		/// </summary>
		/// <param name="widthMeasureSpec">Width measure spec.</param>
		/// <param name="heightMeasureSpec">Height measure spec.</param>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			// Width and height are measured independently, so a non-square spec gives a non-square
			// view.
			SetMeasuredDimension(Measure(widthMeasureSpec), Measure(heightMeasureSpec));

			innerBottomTextHeight = MeasuredHeight - (MeasuredHeight * 3) / 4;
		}

		/// <summary>
		/// Measure the specified measureSpec.
		/// </summary>
		/// <param name="measureSpec">Measure spec.</param>
		private int Measure(int measureSpec)
		{
			int result;
			MeasureSpecMode specMode = MeasureSpec.GetMode(measureSpec);
			int specSize = MeasureSpec.GetSize(measureSpec);

			// Exactly takes the parent's size. Unspecified gives min_size. AtMost gives min_size
			// capped by the limit, so a limit of 80 px with min_size 300 px yields 80.
			if (specMode == MeasureSpecMode.Exactly)
			{
				result = specSize;
			}
			//Big as I can
			else
			{
				result = min_size;

				if (specMode == MeasureSpecMode.AtMost)
				{
					result = Math.Min(result, specSize);
				}
			}
			return result;
		}

		/// <summary>
		/// Raises the draw event.
		/// </summary>
		/// <param name="canvas">Canvas.</param>
		protected override void OnDraw(Android.Graphics.Canvas canvas)
		{
			base.OnDraw(canvas);
			// Arcs are inset by the thicker stroke on every side so neither stroke is clipped at
			// the view edge.
			float radius = Math.Max(finishedStrokeWidth, unfinishedStrokeWidth);
			finishedOuterRect.Set(radius, radius, Width - radius, Height - radius);
			unfinishedOuterRect.Set(radius, radius, Width - radius, Height - radius);

			// With width 300 and strokes 10 and 4: (300 - 4 + 6) / 2 = 151.
			float delta = (Width - Math.Min(finishedStrokeWidth, unfinishedStrokeWidth) + Math.Abs(finishedStrokeWidth - unfinishedStrokeWidth)) / 2f;
			float innerCircleRadius = delta;

			// On an Android canvas 270 degrees points up. The finished arc runs clockwise from
			// there and the unfinished arc covers the rest of the circle.
			float angle = GetProgressAngle();

			//Draw background
			canvas.DrawCircle(Width / 2f, Height / 2f, innerCircleRadius, innerCirclePaint);

			//Draw finished
			canvas.DrawArc(finishedOuterRect, 270, angle, false, finishedPaint);

			//Draw unfinished
			canvas.DrawArc(unfinishedOuterRect, 270 + angle, 360 - angle, false, unfinishedPaint);

			// ?? binds looser than +, so this is text ?? (prefix + progress + suffix). With the
			// default prefix and suffix, progress 42 reads "42%".
			String centerText = text ?? prefixText + progress + suffixText;

			if (!TextUtils.IsEmpty(centerText))
			{
				// Ascent is negative, so subtracting this sum lowers the baseline by half of
				// ascent minus descent, which centres the glyphs.
				float textHeight = textPaint.Descent() + textPaint.Ascent();
				canvas.DrawText(centerText, (Width - textPaint.MeasureText(centerText)) / 2.0f, (Width - textHeight) / 2.0f, textPaint);
			}

			if (!TextUtils.IsEmpty(getInnerBottomText()))
			{
				innerBottomTextPaint.TextSize = innerBottomTextSize;
				float bottomTextBaseline = Height - innerBottomTextHeight - (textPaint.Descent() + textPaint.Ascent()) / 2;
				canvas.DrawText(getInnerBottomText(), (Width - innerBottomTextPaint.MeasureText(getInnerBottomText())) / 2.0f, bottomTextBaseline, innerBottomTextPaint);
			}
		}

		/// <summary>
		/// Raises the save instance state event.
		/// </summary>
		protected override IParcelable OnSaveInstanceState()
		{
			//begin boilerplate code so parent classes can save state
			Bundle bundle = new Bundle();
			// The base View state is nested under its own key and handed back on restore.
			bundle.PutParcelable(INSTANCE_STATE, base.OnSaveInstanceState());
			//end

			bundle.PutInt(INSTANCE_TEXT_COLOR, GetTextColor());
			bundle.PutFloat(INSTANCE_TEXT_SIZE, GetTextSize());
			bundle.PutFloat(INSTANCE_INNER_BOTTOM_TEXT_SIZE, getInnerBottomTextSize());
			bundle.PutFloat(INSTANCE_INNER_BOTTOM_TEXT_COLOR, getInnerBottomTextColor());
			bundle.PutString(INSTANCE_INNER_BOTTOM_TEXT, getInnerBottomText());
			bundle.PutInt(INSTANCE_INNER_BOTTOM_TEXT_COLOR, getInnerBottomTextColor());
			bundle.PutInt(INSTANCE_FINISHED_STROKE_COLOR, GetFinishedStrokeColor());
			bundle.PutInt(INSTANCE_UNFINISHED_STROKE_COLOR, GetUnfinishedStrokeColor());
			bundle.PutInt(INSTANCE_MAX, GetMax());
			bundle.PutInt(INSTANCE_PROGRESS, GetProgress());
			bundle.PutString(INSTANCE_SUFFIX, GetSuffixText());
			bundle.PutString(INSTANCE_PREFIX, getPrefixText());
			bundle.PutString(INSTANCE_TEXT, GetText());
			bundle.PutFloat(INSTANCE_FINISHED_STROKE_WIDTH, GetFinishedStroke());
			bundle.PutFloat(INSTANCE_UNFINISHED_STROKE_WIDTH, GetUnfinishedStrokeWidth());
			bundle.PutInt(INSTANCE_BACKGROUND_COLOR, getInnerBackgroundColor());

			return bundle;
		}

		/// <summary>
		/// Raises the restore instance state event.
		/// </summary>
		/// <param name="state">State.</param>
		protected override void OnRestoreInstanceState(IParcelable state)
		{
			// A state not produced by OnSaveInstanceState goes straight to the base class.
			if (!(state is Bundle))
			{
				base.OnRestoreInstanceState(state);
				return;
			}

			Bundle bundle = (Bundle)state;

			textColor = new Android.Graphics.Color(bundle.GetInt(INSTANCE_TEXT_COLOR));
			textSize = bundle.GetFloat(INSTANCE_TEXT_SIZE);
			innerBottomTextSize = bundle.GetFloat(INSTANCE_INNER_BOTTOM_TEXT_SIZE);
			innerBottomText = bundle.GetString(INSTANCE_INNER_BOTTOM_TEXT);
			innerBottomTextColor = new Android.Graphics.Color(bundle.GetInt(INSTANCE_INNER_BOTTOM_TEXT_COLOR));
			finishedStrokeColor = new Android.Graphics.Color(bundle.GetInt(INSTANCE_FINISHED_STROKE_COLOR));
			unfinishedStrokeColor = new Android.Graphics.Color(bundle.GetInt(INSTANCE_UNFINISHED_STROKE_COLOR));
			finishedStrokeWidth = bundle.GetFloat(INSTANCE_FINISHED_STROKE_WIDTH);
			unfinishedStrokeWidth = bundle.GetFloat(INSTANCE_UNFINISHED_STROKE_WIDTH);
			innerBackgroundColor = new Android.Graphics.Color(bundle.GetInt(INSTANCE_BACKGROUND_COLOR));

			// Paints are rebuilt from the restored colours and sizes before the next draw.
			InitPainters();

			// Max is restored before progress so the wrap in SetProgress uses the saved max.
			SetMax(bundle.GetInt(INSTANCE_MAX));
			SetProgress(bundle.GetInt(INSTANCE_PROGRESS));
			prefixText = bundle.GetString(INSTANCE_PREFIX);
			suffixText = bundle.GetString(INSTANCE_SUFFIX);
			text = bundle.GetString(INSTANCE_TEXT);
			// Only the nested base state is passed on. The View base class rejects state types it
			// did not create, such as this Bundle.
			base.OnRestoreInstanceState(bundle.GetParcelable(INSTANCE_STATE));
		}
	}
}
