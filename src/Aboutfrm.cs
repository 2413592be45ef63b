using System;
using System.Windows;

namespace testTimeControl {
	/// <summary>
	/// Aboutfrm
	/// </summary>
	public partial class Aboutfrm : System.Windows.Window {

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public Aboutfrm() {
			this.InitializeComponent();
		}
		#endregion

	}
}
