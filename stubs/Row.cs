// Stand-in for the host framework's rows and records (Soneta.Business): only what the module calls.
using System;
using System.Collections.Generic;
using Soneta.Business.App;

namespace Soneta.Business
{
  public enum RowState { Detached, Added, Unchanged, Modified, Deleted }

  /// <summary>Ordered from none to full, so narrowing takes the lower value.</summary>
  public enum AccessRights { Denied, ReadOnly, Granted }

  public delegate void RowDelegate<TRow>(TRow row);
  public delegate void RowDelegate<TRow, TValue>(TRow row, ref TValue value);
  public delegate void RowAccessRightsDelegate<TRow>(TRow row, ref AccessRights rights);
  public delegate void RowReadOnlyDelegate<TRow>(TRow row, ref bool readOnly);

  public class ValueToLongException : Exception
  {
    public ValueToLongException(Row row, string field, int maxLength)
      : base($"{field} is longer than {maxLength} characters.") { }
  }

  public abstract class Record
  {
    public abstract Record Clone();
    public abstract void Load(RecordReader creator);
  }

  public abstract class GuidedRecord : Record
  {
    public Guid Guid;
  }

  /// <summary>Hands a stored row's column values to Record.Load in the order of the table's names.</summary>
  public sealed class RecordReader
  {
    private readonly Queue<object> values;
    internal RecordReader(IEnumerable<object> values) { this.values = new Queue<object>(values); }
    public Guid Read_guid() => (Guid)values.Dequeue();
    public string Read_string() => (string)values.Dequeue();
    public int Read_int() => Convert.ToInt32(values.Dequeue());
    public DateTime Read_datetime() => (DateTime)values.Dequeue();
  }

  public abstract class Row
  {
    internal Record Rec;
    internal bool Editing;

    public int ID { get; internal set; }
    public RowState State { get; internal set; }
    public Table Table { get; internal set; }
    public Session Session => Table?.Session;
    public Module Module => Table.Module;

    protected internal abstract TableInfo TableInfo { get; }
    protected internal abstract Row PrimaryRow { get; }
    protected internal abstract void AssignRecord(Record rec);

    internal void SetRecord(Record rec)
    {
      Rec = rec;
      AssignRecord(rec);
    }

    /// <summary>A row that has no record yet (a new one) gets a fresh one.</summary>
    protected internal Record GetRecord()
    {
      if (Rec == null)
        SetRecord(TableInfo.NewRecord());
      return Rec;
    }

    protected void GetEdit(bool getRecord, bool _)
    {
      if (getRecord)
        GetRecord();
      if (State == RowState.Detached)
        return;
      if (CalcReadOnly())
        throw new InvalidOperationException("The row is read-only.");
      Session.Log(this);
      if (!Editing)
      {
        Editing = true;
        OnEditing();
      }
      if (State == RowState.Unchanged)
        State = RowState.Modified;
    }

    /// <summary>Host call: marks the row deleted; Save drops it.</summary>
    public void Delete()
    {
      Session.Log(this);
      OnDeleting();
      State = RowState.Deleted;
      OnDeleted();
    }

    /// <summary>Keys sort on each read, so there is nothing to bring in step.</summary>
    protected void ResyncSet(KeyInfo keyInfo) { }

    protected MemoText CreateMemoText(string name) => new MemoText((string)StoredMemo(name));

    protected MemoBin CreateMemoBin(string name) => new MemoBin((byte[])StoredMemo(name));

    private object StoredMemo(string name) =>
      Table?.Stored.GetValueOrDefault(ID)?.GetValueOrDefault(name);

    public virtual AccessRights GetObjectRight() => CalcObjectRight();

    protected AccessRights CalcObjectRight() => (AccessRights)Math.Min((int)AccessRights.Granted, (int)GetParentsObjectRight());

    protected internal virtual AccessRights GetParentsObjectRight() => CalcParentsObjectRight();

    protected AccessRights CalcParentsObjectRight() => PrimaryRow?.GetObjectRight() ?? AccessRights.Granted;

    protected internal virtual bool CalcReadOnly() => false;
    protected internal virtual void OnAdded() { }
    protected internal virtual void OnLoaded() { }
    protected internal virtual void OnEditing() { }
    protected internal virtual void OnDeleting() { }
    protected internal virtual void OnDeleted() { }
    protected internal virtual void OnRepacked() { }
  }

  public abstract class GuidedRow : Row
  {
    private readonly bool newGuid;

    protected GuidedRow(bool newGuid) { this.newGuid = newGuid; }

    public Guid Guid => ((GuidedRecord)GetRecord()).Guid;

    internal void GiveGuid()
    {
      if (newGuid && Guid == Guid.Empty)
        ((GuidedRecord)Rec).Guid = Guid.NewGuid();
    }
  }
}
