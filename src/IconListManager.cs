/*
 * Keeps references to the small and large ImageList objects the caller passes in; they are not
 * copied.
 */
using System.Windows.Forms;

namespace ZenvaLia
{
    public class IconListManager
    {
        private readonly ImageList smallImageList;
        private readonly ImageList largeImageList;

        public IconListManager(ImageList smallImageList, ImageList largeImageList)
        {
            this.smallImageList = smallImageList;
            this.largeImageList = largeImageList;
        }
    }
}
