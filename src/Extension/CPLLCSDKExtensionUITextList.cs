/*
 * Pages a list of text lines through a fixed number of row displays, under a header with previous
 * and next buttons. The previous and next buttons move Page one step within bounds, then call
 * updateUI. updateUI fills each row from Lines for the current page and then updates every child
 * control. initializeUI and removeProperties pass the same call on to every child. Children take
 * consecutive ids after the list's own id: the header gets id+1, the buttons get id+2 and id+3,
 * and the rows follow.
 */
using System.Collections.Generic;

using SOLNOTEC.BaseClass;

namespace SOLNOTEC.SDK.Extension {
	public partial class CPLLCSDKExtensionUITextList: CPLLCSDKExtensionUIBase {
        public CPLLCSDKExtensionUITextList(ICPLLCOwner owner, string type, int id, string item, int number)
            : base(owner, item, type, id) {
            Header = new CPLLCSDKExtensionUITextDisplay(owner, item + "Header", type, id + 1);
            Previous = new CPLLCSDKExtensionUIButton(owner, item + "Previous", previous, type, id + 2);
            Next = new CPLLCSDKExtensionUIButton(owner, item + "Next", next, type, id + 3);
            Rows = new List<CPLLCSDKExtensionUITextDisplay>();
            // Row i is named item+i and gets id id+3+i. For example, id 10 with number 3 gives
            // rows item1 to item3 with ids 14, 15 and 16. A number of 0 or less builds no rows.
            for (int i = 1; i <= number; i++) {
                Rows.Add(new CPLLCSDKExtensionUITextDisplay(owner, item + i, type, id + 3 + i));
            }
            // Changing Lines does not refresh the rows by itself; updateUI must be called
            // afterwards.
            Lines = new List<string>();
        }

        public CPLLCSDKExtensionUITextDisplay Header { get; private set; }

        public CPLLCSDKExtensionUIButton Previous { get; private set; }

        public CPLLCSDKExtensionUIButton Next { get; private set; }

        public List<CPLLCSDKExtensionUITextDisplay> Rows { get; private set; }

        /// <summary>
        /// The texts the rows page through, a page of Rows.Count at a time.
        /// </summary>
        public List<string> Lines { get; private set; }

        public int Page { get; private set; }

        void previous() {
            if (Page > 0) {
                Page--;
                updateUI();
            }
        }

        void next() {
            if ((Page + 1) * Rows.Count < Lines.Count) {
                Page++;
                updateUI();
            }
        }

        public override void initializeUI() {
            foreach (CPLLCSDKExtensionUIBase ui in Items) {
                ui.initializeUI();
            }
        }

        public override void updateUI() {
            for (int i = 0; i < Rows.Count; i++) {
                // The first row of a page is Page*Rows.Count. Rows past the end of Lines get an
                // empty string, so text from an earlier page does not linger.
                int line = Page * Rows.Count + i;
                Rows[i].Text = line < Lines.Count ? Lines[line] : string.Empty;
            }
            foreach (CPLLCSDKExtensionUIBase ui in Items) {
                ui.updateUI();
            }
        }

        public override void removeProperties() {
            foreach (CPLLCSDKExtensionUIBase ui in Items) {
                ui.removeProperties();
            }
        }

        /// <summary>
        /// Yields the children in the order header, previous, next, then rows, which is the order
        /// their ids were given.
        /// </summary>
        IEnumerable<CPLLCSDKExtensionUIBase> Items {
			get {
                if (this.Header != null) {
				    yield return this.Header;
                }
                if (this.Previous != null) {
				    yield return this.Previous;
                }
                if (this.Next != null) {
				    yield return this.Next;
                }

                foreach (CPLLCSDKExtensionUITextDisplay item in this.Rows) {
					yield return item;
				}				
			}
		}
	}
}
