namespace SOLNOTEC.SDK.EntityModel
{
#pragma warning disable CS8981
  internal static class ab
#pragma warning restore CS8981
  {
    public static string iu(int id)
    {
      return EncodedStrings.Get(id);
    }
  }
}
