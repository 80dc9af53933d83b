/*
 * Holds one closed range of indices, begin to end inclusive, with -1 in both fields meaning
 * nothing is selected; the setters put the bounds in order and reject negatives, and the getters
 * report the bounds and the count.
 */
using System;
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api {
  [ComVisible(true)]
  public class IndexSelection {

    private int beginIndex;
    private int endIndex;

    public IndexSelection() {
      beginIndex = -1;
      endIndex = -1;
    }

    public IndexSelection(int index) {
      SetSelectionInterval(index);
    }

    public IndexSelection(int beginIndex,int endIndex) {
      SetSelectionInterval(beginIndex, endIndex);
    }

    [ComVisible(true)]
    public void SetSelectionInterval(int beginIndex, int endIndex) {
      // Zero passes; only a negative bound throws, and then neither field changes.
      if (beginIndex < 0 || endIndex < 0)
        throw new ArgumentException("Indices must be positive");
      // Reversed bounds are swapped: (7, 3) stores 3 and 7, giving a count of 5.
      if (beginIndex > endIndex) {
        this.beginIndex = endIndex;
        this.endIndex = beginIndex;
      } else {
        this.beginIndex = beginIndex;
        this.endIndex = endIndex;
      }
    }

    [ComVisible(true)]
    public void SetSelectionInterval(int index) {
      SetSelectionInterval(index, index);
    }

    [ComVisible(true)]
    public Int32 GetSelectionCount() {
      if (beginIndex == -1)
        return 0;
      return (endIndex - beginIndex) + 1;
    }

    [ComVisible(true)]
    public Int32 GetFirstIndex() {
      return beginIndex;
    }

    [ComVisible(true)]
    public Int32 GetLastIndex() {
      return endIndex;
    }
  }
}
