// Small replacement for the ceTe DynamicPDF library's types that this program calls, built over PDFsharp.
// PageList: the pages of a Document.
namespace ceTe.DynamicPDF {
	using System.Collections;
	using System.Collections.Generic;

	public class PageList : IEnumerable<Page> {
		private readonly List<Page> list = new List<Page> ();

		internal PageList () {
		}

		public void Add (Page page) {
			list.Add (page);
		}

		public int Count { get { return list.Count; } }

		public Page this[int index] { get { return list[index]; } }

		public IEnumerator<Page> GetEnumerator () {
			return list.GetEnumerator ();
		}

		IEnumerator IEnumerable.GetEnumerator () {
			return list.GetEnumerator ();
		}
	}
}
