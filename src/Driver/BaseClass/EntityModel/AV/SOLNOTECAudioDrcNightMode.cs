namespace SOLNOTEC.BaseClass.EntityModel.AV
{
	/// <summary>
	/// The night mode of dynamic range compression: off, a fixed strength, or automatic.
	/// </summary>
	public enum SOLNOTECAudioDrcNightMode
	{
		/// <summary>
		/// First member is value 0, so an unset night mode field reads as off.
		/// </summary>
		off,
		low,
		medium,
		high,
		auto
	}
}
