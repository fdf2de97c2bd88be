// Stand-in for the host framework's tables and keys (Soneta.Business): a session's rows of one
// table, read from the Login's in-memory database, and keys that order them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Soneta.Business.App;

namespace Soneta.Business
{
  /// <summary>What the host hands to CreateRow; the stand-in needs nothing in it.</summary>
  public sealed class RowCreator { }

  public abstract class Table
  {
    private Dictionary<int, Row> rows;
    private string[] names;

    public Session Session { get; internal set; }
    internal TableInfo TableInfo { get; set; }
    public Module Module => Session.Modules[TableInfo.Module];

    protected internal abstract Row CreateRow(RowCreator creator);
    protected internal abstract void PrepareNames(StringBuilder names, string divider);

    /// <summary>The saved rows of this table in the Login's database, by ID.</summary>
    internal Dictionary<int, Dictionary<string, object>> Stored => Session.Login.Table(TableInfo.Name);

    /// <summary>Column names in the order the table's own PrepareNames gives them.</summary>
    internal string[] Names
    {
      get
      {
        if (names == null)
        {
          var sb = new StringBuilder();
          PrepareNames(sb, ",");
          names = sb.ToString().Split(',', StringSplitOptions.RemoveEmptyEntries);
        }
        return names;
      }
    }

    internal Dictionary<int, Row> Rows
    {
      get
      {
        if (rows == null)
        {
          rows = new Dictionary<int, Row>();
          Load();
        }
        return rows;
      }
    }

    internal IEnumerable<Row> Live => Rows.Values.Where(r => r.State != RowState.Deleted);

    private void Load()
    {
      foreach (var (id, stored) in Stored)
      {
        var row = CreateRow(new RowCreator());
        var rec = TableInfo.NewRecord();
        rec.Load(new RecordReader(Names.Select(n => stored[n])));
        row.Table = this;
        row.ID = id;
        row.State = RowState.Unchanged;
        row.SetRecord(rec);
        rows.Add(id, row);
        row.OnLoaded();
      }
    }

    /// <summary>Host call: adds a new row to this table; it gets an ID and a Guid.</summary>
    public void AddRow(Row row)
    {
      row.GetRecord();
      Session.Log(row);
      row.Table = this;
      row.ID = Session.Login.NextId();
      row.State = RowState.Added;
      (row as GuidedRow)?.GiveGuid();
      Rows.Add(row.ID, row);
      row.OnAdded();
    }

    /// <summary>Writes the row's columns and the memos it holds into the database.</summary>
    internal void Write(Row row)
    {
      var stored = Stored.GetValueOrDefault(row.ID) ?? (Stored[row.ID] = new Dictionary<string, object>());
      var type = row.Rec.GetType();
      foreach (var name in Names)
        stored[name] = type.GetField(name).GetValue(row.Rec);
      foreach (var field in type.GetFields())
      {
        var memo = field.GetValue(row.Rec);
        if (memo is MemoText text)
          stored[field.Name] = (string)text;
        else if (memo is MemoBin bin)
          stored[field.Name] = (byte[])bin;
      }
    }

    public Row this[int id] => Rows.GetValueOrDefault(id);

    public Row[] this[int[] ids]
    {
      get
      {
        var found = Array.CreateInstance(TableInfo.RowType, ids.Length);
        for (int i = 0; i < ids.Length; i++)
          found.SetValue(this[ids[i]], i);
        return (Row[])found;
      }
    }

    public IQueryable<T> AsQuery<T>() => Live.Cast<T>().AsQueryable();
  }

  public abstract class GuidedTable : Table
  {
    public Row this[Guid guid] => Live.FirstOrDefault(r => ((GuidedRow)r).Guid == guid);
  }

  public abstract class Key
  {
    private static readonly IComparer<object[]> order = Comparer<object[]>.Create((a, b) =>
    {
      for (int i = 0; i < a.Length; i++)
      {
        int c = Comparer.DefaultInvariant.Compare(a[i], b[i]);
        if (c != 0)
          return c;
      }
      return 0;
    });

    protected Key(Table table) { Table = table; }

    public Table Table { get; }

    protected internal abstract object[] GetData(Row row, Record rec);

    internal object[] Data(Row row) => GetData(row, row.Rec);

    /// <summary>The live rows of the table in key order, sorted on each read so edits are always in step.</summary>
    internal IEnumerable<Row> Sorted => Table.Live.OrderBy(Data, order);
  }

  public abstract class Key<T> : Key, IEnumerable<T>
  {
    protected Key(Table table) : base(table) { }

    public IEnumerator<T> GetEnumerator() => Sorted.Cast<T>().GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
  }

  /// <summary>The rows of a key whose leading key value equals the given one.</summary>
  public class SubTable<T> : IEnumerable<T>
  {
    private readonly Key key;
    private readonly object value;

    public SubTable(Key key, object value)
    {
      this.key = key;
      this.value = value;
    }

    public IEnumerator<T> GetEnumerator() => key.Sorted.Where(r => Equals(key.Data(r)[0], value)).Cast<T>().GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
  }
}
