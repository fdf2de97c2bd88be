// Stand-in for the host framework's field attributes (Soneta.Types, Soneta.Langs).
using System;

namespace Soneta.Types
{
  public sealed class CaptionAttribute : Attribute
  {
    public CaptionAttribute(string caption) { Caption = caption; }

    public string Caption { get; }
  }

  public sealed class MaxLengthAttribute : Attribute
  {
    public MaxLengthAttribute(int length) { Length = length; }

    public int Length { get; }
  }
}

namespace Soneta.Langs
{
  public sealed class TranslateIgnoreAttribute : Attribute { }
}
