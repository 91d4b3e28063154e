// Stand-in for the older protocol-buffers runtime, over Google.Protobuf.
using System;
using System.Collections.ObjectModel;

namespace Google.ProtocolBuffers.Collections {
  /// <summary>
  /// A list that can be changed until MakeReadOnly is called, and refuses every change after it.
  /// </summary>
  public sealed class PopsicleList<T> : Collection<T>, IPopsicleList<T> {
    private bool readOnly;

    public void MakeReadOnly() {
      readOnly = true;
    }

    private void ValidateModification() {
      if (readOnly) {
        throw new NotSupportedException("The list is read-only");
      }
    }

    protected override void InsertItem(int index, T item) {
      ValidateModification();
      base.InsertItem(index, item);
    }

    protected override void SetItem(int index, T item) {
      ValidateModification();
      base.SetItem(index, item);
    }

    protected override void RemoveItem(int index) {
      ValidateModification();
      base.RemoveItem(index);
    }

    protected override void ClearItems() {
      ValidateModification();
      base.ClearItems();
    }
  }
}
