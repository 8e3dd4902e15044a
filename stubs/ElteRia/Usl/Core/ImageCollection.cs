// Stand-in for the ElteRia suite's ImageCollection: a list of images that takes a missing image stream and key names past its images.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace ElteRia.Usl.Core {
	public class ImageCollection : Component, ISupportInitialize {
		ImageCollectionStreamer imageStream;
		public ImageCollection() {
			Images = new ImageCollectionImages();
			ImageSize = new Size(16, 16);
		}
		public ImageCollection(IContainer container) : this() {
			if(container != null) container.Add(this);
		}
		public Size ImageSize { get; set; }
		// The helpers below take an ImageList or an ImageCollection.
		static System.Collections.IList GetImages(object images) {
			ImageCollection collection = images as ImageCollection;
			if(collection != null) return collection.Images;
			System.Windows.Forms.ImageList list = images as System.Windows.Forms.ImageList;
			return list == null ? null : list.Images;
		}
		public static int GetImageListImageCount(object images) {
			System.Collections.IList list = GetImages(images);
			return list == null ? 0 : list.Count;
		}
		public static bool IsImageListImageExists(object images, int index) { return index >= 0 && index < GetImageListImageCount(images); }
		public static Size GetImageListSize(object images) {
			ImageCollection collection = images as ImageCollection;
			if(collection != null) return collection.ImageSize;
			System.Windows.Forms.ImageList list = images as System.Windows.Forms.ImageList;
			return list == null ? Size.Empty : list.ImageSize;
		}
		public static void DrawImageListImage(ElteRia.Usl.Core.Drawing.GraphicsCache cache, object images, int index, Rectangle bounds) {
			if(!IsImageListImageExists(images, index)) return;
			cache.Graphics.DrawImage((Image)GetImages(images)[index], bounds);
		}
		public void BeginInit() { }
		public void EndInit() { }
		public ImageCollectionImages Images { get; private set; }
		// null when the form's resources hold no images: the collection then stays empty.
		public ImageCollectionStreamer ImageStream {
			get { return imageStream; }
			set {
				imageStream = value;
				if(value != null) Images.AddRange(value.Images);
			}
		}
	}
	public class ImageCollectionImages : List<Image> {
		Dictionary<int, string> keys = new Dictionary<int, string>();
		// A key for an index past the images is kept, not refused.
		public void SetKeyName(int index, string name) { keys[index] = name; }
	}
	// The image stream a form's resources hold for an ImageCollection.
	[Serializable]
	public class ImageCollectionStreamer {
		List<Image> images = new List<Image>();
		public List<Image> Images { get { return images; } }
	}
}
