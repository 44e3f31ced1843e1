namespace SOLNOTEC.BaseClass.EntityModel
{
    using System.Collections.Generic;

    public class SOLNOTECPool
    {
        #region Member Properties
        public bool isEnabled { get; set; }
        public List<SOLNOTECBaseDevice> parts { get; set; }
        public Dictionary<string, SOLNOTECPoolSection> sections { get; set; }
        public SOLNOTECPoolType type { get; set; }
        public bool hasIsEnabled { get; set; }
        public bool hasParts { get; set; }
        public bool hasSections { get; set; }
        public bool hasType { get; set; }
        #endregion
    }

    /// <summary>
    /// The kind of body of water: a pool, a spa, or a pool and a spa sharing equipment.
    /// </summary>
    public enum SOLNOTECPoolType
    {
        pool,
        spa,
        poolAndSpa
    }

    /// <summary>
    /// One section of a pool (e.g. the pool or the spa of a combination), keyed by its id in
    /// SOLNOTECPool.sections; a pool part names it through SOLNOTECPoolPart.sectionId.
    /// </summary>
    public class SOLNOTECPoolSection
    {
        public string name { get; set; }
        public SOLNOTECPoolType type { get; set; }
    }
}
