namespace SOLNOTEC.BaseClass.EntityModel.AV
{
	/// <summary>
	/// The mode of an audio level: variable (the level can be changed) or fixed.
	/// </summary>
	public enum SOLNOTECAudioLevelMode
	{
		variable,
		/// <summary>
		/// The @ prefix lets the C# keyword fixed serve as the member name.
		/// </summary>
		@fixed
	}
}
