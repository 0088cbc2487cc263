/*
 * A list view that clears its selection right after each pick, so no item stays highlighted.
 */
#region

using Xamarin.Forms;

#endregion

namespace CytaRel.Xamarin.Forms.Controls
{
    public class NonPersistentSelectedItemListView : ListView
    {

        public NonPersistentSelectedItemListView()
        {
            ItemSelected += (sender, e) => SelectedItem = null;
        }
        
    }
}
