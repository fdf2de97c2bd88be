// Stand-in for the host framework's database, sessions and modules (Soneta.Business): a Login is
// one in-memory database shared by every session it creates.
using System;
using System.Collections.Generic;
using Soneta.Business.App;

namespace Soneta.Business
{
  public interface ISessionable
  {
    Session Session { get; }
  }

  public abstract class Module
  {
    protected Module(Session session) { Session = session; }

    public Session Session { get; }
  }

  /// <summary>Host call: opens an in-memory database.</summary>
  public sealed class Login
  {
    private readonly Dictionary<string, Dictionary<int, Dictionary<string, object>>> tables = new();
    private int lastId;

    public Session CreateSession(bool readOnly, bool config) => new Session(this);

    internal int NextId() => ++lastId;

    /// <summary>The saved rows of one table: column and memo values by name, by row ID.</summary>
    internal Dictionary<int, Dictionary<string, object>> Table(string name) =>
      tables.GetValueOrDefault(name) ?? (tables[name] = new Dictionary<int, Dictionary<string, object>>());
  }

  /// <summary>One instance per info, made by the factory on first use.</summary>
  public sealed class Registry<TInfo, T>
  {
    private readonly Dictionary<TInfo, T> items = new();
    private readonly Func<TInfo, T> create;

    internal Registry(Func<TInfo, T> create) { this.create = create; }

    public T this[TInfo info] => items.TryGetValue(info, out var item) ? item : items[info] = create(info);

    internal IEnumerable<T> Values => items.Values;
  }

  public sealed class Session : ISessionable, IDisposable
  {
    private Transaction transaction;

    internal Session(Login login)
    {
      Login = login;
      Modules = new Registry<ModuleInfo, Module>(info => info.Create(this));
      Tables = new Registry<TableInfo, Table>(info =>
      {
        var table = info.NewTable();
        table.Session = this;
        table.TableInfo = info;
        return table;
      });
      Keys = new Registry<KeyInfo, Key>(info => info.Create(Tables[info.TableInfo]));
    }

    public Login Login { get; }
    Session ISessionable.Session => this;
    public Registry<ModuleInfo, Module> Modules { get; }
    public Registry<TableInfo, Table> Tables { get; }
    public Registry<KeyInfo, Key> Keys { get; }

    public Transaction Logout(bool editMode) => transaction = new Transaction(this);

    /// <summary>Keeps the row as it was before the open transaction first touched it.</summary>
    internal void Log(Row row) => transaction?.Log(row);

    /// <summary>Closes the session; a transaction left open puts its rows back.</summary>
    public void Dispose() => transaction?.Dispose();

    internal void Closed(Transaction closed)
    {
      if (transaction == closed)
        transaction = null;
    }

    /// <summary>Writes added and edited rows with their memos and drops deleted ones.</summary>
    public void Save()
    {
      foreach (var table in Tables.Values)
        foreach (var row in new List<Row>(table.Rows.Values))
        {
          if (row.State == RowState.Deleted)
          {
            table.Rows.Remove(row.ID);
            table.Stored.Remove(row.ID);
          }
          else if (row.State != RowState.Unchanged)
          {
            table.Write(row);
            row.State = RowState.Unchanged;
            row.Editing = false;
            row.OnRepacked();
          }
        }
    }
  }

  /// <summary>Keeps its edits on Commit(); disposed without it, puts every row it touched back.</summary>
  public sealed class Transaction : IDisposable
  {
    private readonly Session session;
    private readonly Dictionary<Row, (Record rec, RowState state, bool editing)> before = new();

    internal Transaction(Session session) { this.session = session; }

    internal void Log(Row row) => before.TryAdd(row, (row.Rec?.Clone(), row.State, row.Editing));

    public void Commit() => before.Clear();

    public void Dispose()
    {
      foreach (var (row, (rec, state, editing)) in before)
      {
        if (state == RowState.Detached)
          row.Table.Rows.Remove(row.ID);
        row.SetRecord(rec);
        row.State = state;
        row.Editing = editing;
      }
      before.Clear();
      session.Closed(this);
    }
  }
}
