// Stand-in for the ElteRia report engine's bands: each kind prints in the order of its weighting factor; a detail report band runs over its own data member.
using System;
using System.Collections.Generic;
using ElteRia.Win.FastPrinting;

namespace ElteRia.Win.FastReports.UI {
	public abstract class Band : XRControl {
		// Print order among the bands of a report: TopMargin 1, ReportHeader 2, PageHeader 3, GroupHeader 4,
		// Detail 5, DetailReport 6, GroupFooter 7, ReportFooter 8, PageFooter 9, BottomMargin 10.
		protected int weightingFactor;
		bool keepTogether, expanded = true;
		PageBreak pageBreak;
		internal int WeightingFactor { get { return weightingFactor; } }
		public virtual bool KeepTogether { get { return keepTogether; } set { keepTogether = value; } }
		public virtual PageBreak PageBreak { get { return pageBreak; } set { pageBreak = value; } }
		public virtual bool Expanded { get { return expanded; } set { expanded = value; } }
		protected virtual void InitializeDocumentBand(DocumentBand docBand) {
		}
		internal DocumentBand CreateDocumentBandCore() {
			DocumentBand docBand = new DocumentBand();
			InitializeDocumentBand(docBand);
			return docBand;
		}
	}
	public abstract class PageBand : Band {
	}
	public class DetailBand : Band {
		public DetailBand() { weightingFactor = 5; }
	}
	public class GroupHeaderBand : Band {
		public GroupHeaderBand() { weightingFactor = 4; }
		// Printed again on top of each new page of its detail rows.
		public bool RepeatEveryPage { get; set; }
	}
	public class GroupFooterBand : Band {
		public GroupFooterBand() { weightingFactor = 7; }
	}
	public class ReportFooterBand : Band {
		public ReportFooterBand() { weightingFactor = 8; }
	}

	public class BandCollection : XRCollection<Band> {
		internal BandCollection(XRControl owner) : base(owner) { }
		// The bands in print order (a stable sort by weighting factor, not the order they were added).
		internal List<Band> InPrintOrder() {
			List<Band> list = new List<Band>(this);
			for(int i = 1; i < list.Count; i++)
				for(int j = i; j > 0 && list[j - 1].WeightingFactor > list[j].WeightingFactor; j--) {
					Band b = list[j];
					list[j] = list[j - 1];
					list[j - 1] = b;
				}
			return list;
		}
	}

	public class FastReportBase : Band {
		readonly BandCollection bands;
		public FastReportBase() { bands = new BandCollection(this); }
		public object DataSource { get; set; }
		public string DataMember { get; set; }
		public BandCollection Bands { get { return bands; } }
		internal override IEnumerable<XRControl> PrintChildren { get { foreach(Band b in bands) yield return b; } }
	}

	public class DetailReportBand : FastReportBase {
		public DetailReportBand() { weightingFactor = 6; }
		public int Level { get; set; }
	}
}
