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
