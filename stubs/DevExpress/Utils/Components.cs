// Stand-in for DevExpress (DevExpress.Utils components): image collection, key shortcut and tooltip controller holders.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>Serialized image-list data from a resource; the stand-in cannot read it.</summary>
    public class ImageCollectionStreamer { }

    public class ImageCollectionImages : List<Image>
    {
        /// <summary>Names an image; the stand-in does not look images up by name.</summary>
        public void SetKeyName(int index, string name) { }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);

        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }

    public class ToolTipController : Component
    {
        public ToolTipController(IContainer container)
        {
            container?.Add(this);
        }
    }
}
