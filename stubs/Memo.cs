// Stand-in for the host framework's memo fields (Soneta.Business): long text and binary values
// that the host keeps apart from a row's columns and reads by field name.
using System;

namespace Soneta.Business
{
  public sealed class MemoText
  {
    private readonly string value;

    internal MemoText(string value) { this.value = value; }

    public MemoText Clone() => new MemoText(value);

    public static implicit operator string(MemoText memo) => memo?.value;
    public static implicit operator MemoText(string value) => new MemoText(value);
  }

  /// <summary>A memo with no bytes equals null.</summary>
  public sealed class MemoBin
  {
    private readonly byte[] value;

    internal MemoBin(byte[] value) { this.value = value; }

    public MemoBin Clone() => new MemoBin(value);

    public static implicit operator byte[](MemoBin memo) => memo?.value;
    public static implicit operator MemoBin(byte[] value) => new MemoBin(value);

    public static bool operator ==(MemoBin a, MemoBin b) => ((byte[])a ?? []).AsSpan().SequenceEqual((byte[])b ?? []);
    public static bool operator !=(MemoBin a, MemoBin b) => !(a == b);
    public override bool Equals(object obj) => obj is MemoBin other && this == other;
    public override int GetHashCode() => value?.Length ?? 0;
  }
}
