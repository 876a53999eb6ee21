namespace C1.Win.C1Ssrs
{
	/// <summary>
	/// Specifies the page layout for the current page.
	/// </summary>
	public class PageLayout
	{
		/// <summary>
		/// Plain holder with no validation: any value, including zero or negative, is kept as
		/// given.
		/// </summary>
		private int _columns;
		/// <summary>
		/// The doubles are stored as given; this class neither converts their units nor checks them
		/// against each other.
		/// </summary>
		private double _columnSpacing;
		private double _marginLeft;
		private double _marginTop;
		private double _marginRight;
		private double _marginBottom;
		/// <summary>
		/// Margins and column spacing are not checked against the page size, so they may together
		/// be larger than the page.
		/// </summary>
		private double _pageHeight;
		private double _pageWidth;

        /// <summary>
        /// Number of report columns specified by user.
        /// </summary>
		public int Columns
		{
			get { return _columns; }
			set { _columns = value; }
		}
	
        /// <summary>
        /// Spacing between columns specified by user.
        /// </summary>
		public double ColumnSpacing
		{
			get { return _columnSpacing; }
			set { _columnSpacing = value; }
		}
	
        /// <summary>
        /// Left margin of the report specified by user.
        /// </summary>
		public double MarginLeft
		{
			get { return _marginLeft; }
			set { _marginLeft = value; }
		}
	
        /// <summary>
        /// Top margin of the report specified by user.
        /// </summary>
		public double MarginTop
		{
			get { return _marginTop; }
			set { _marginTop = value; }
		}
	
        /// <summary>
        /// Right margin of the report specified by user.
        /// </summary>
		public double MarginRight
		{
			get { return _marginRight; }
			set { _marginRight = value; }
		}
	
        /// <summary>
        /// Bottom margin of the report specified by user.
        /// </summary>
		public double MarginBottom
		{
			get { return _marginBottom; }
			set { _marginBottom = value; }
		}
	
        /// <summary>
        /// Width of the page on which the report will be rendered.
        /// </summary>
		public double PageWidth
		{
			get { return _pageWidth; }
			set { _pageWidth = value; }
		}
	
        /// <summary>
        /// Height of the page on which the report will be rendered.
        /// </summary>
		public double PageHeight
		{
			get { return _pageHeight; }
			set { _pageHeight = value; }
		}
	}
}
