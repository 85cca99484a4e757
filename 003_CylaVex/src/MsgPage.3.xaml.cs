/*
 * Xamarin.Forms page whose constructor only loads its XAML-declared layout.
 */
namespace CylaVex {
	using Xamarin.Forms.Xaml;
	using Xamarin.Forms;
	using Xamarin.Essentials;
	using System.Xml.Serialization;
	using PhoneNumbers;
	using CylaVex.Models;
	using Syncfusion.ListView.XForms;
	
	public partial class MsgPage : ContentPage {
		public MsgPage () {
			// XAML-named elements stay null until this runs.
			this.InitializeComponent ();
		}
	}
}
