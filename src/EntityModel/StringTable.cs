namespace SOLNOTEC.SDK.EntityModel
{
  internal static class StringTable
  {
    public static string Get(int id)
    {
      return EncodedStrings.Get(id);
    }
  }
}
