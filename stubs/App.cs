// Stand-in for the host framework's descriptions of modules, tables and keys (Soneta.Business.App).
using System;
using Soneta.Business;

namespace Soneta.Business.App
{
  public sealed class ModuleInfo
  {
    /// <summary>The generated module code creates its own info right before its tables' infos.</summary>
    internal static ModuleInfo Last;

    private readonly Func<Session, Module> create;

    public ModuleInfo(Func<Session, Module> create)
    {
      this.create = create;
      Last = this;
    }

    internal Module Create(Session session) => create(session);
  }

  public abstract class TableInfo
  {
    private TableInfo(string name)
    {
      Name = name;
      Module = ModuleInfo.Last;
    }

    internal string Name { get; }
    internal ModuleInfo Module { get; }
    internal abstract Type RowType { get; }
    internal abstract Table NewTable();
    internal abstract Record NewRecord();

    public sealed class Create<TTable, TRow, TRecord> : TableInfo
      where TTable : Table, new()
      where TRow : Row
      where TRecord : Record, new()
    {
      public Create(string name) : base(name) { }

      internal override Type RowType => typeof(TRow);
      internal override Table NewTable() => new TTable();
      internal override Record NewRecord() => new TRecord();
    }
  }

  public sealed class KeyInfo
  {
    private readonly Func<Table, Key> create;

    public KeyInfo(TableInfo tableInfo, Func<Table, Key> create)
    {
      TableInfo = tableInfo;
      this.create = create;
    }

    public string Name { get; set; }
    public string[] KeyFields { get; set; }
    internal TableInfo TableInfo { get; }

    internal Key Create(Table table) => create(table);
  }
}
