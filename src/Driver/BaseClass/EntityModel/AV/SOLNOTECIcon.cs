namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    /// <summary>
    /// An image of the playing content (ContentInfo.Images, ArtistImages); no caller reads or writes a member of it yet.
    /// </summary>
    public class SOLNOTECIcon
    {
    }
}
