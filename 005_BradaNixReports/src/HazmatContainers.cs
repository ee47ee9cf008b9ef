namespace BradaNix.Reports {
	/// <summary>
	/// One row per hazardous material container of HazardousMaterial.HazardContainersDtl, given
	/// as the DataSource: the same columns (TankNo, TankGalCapacity, TankContent, SpecialNotes)
	/// and layout as HazmatStorageTanks.
	/// </summary>
	public class HazmatContainers : HazmatStorageTanks {
	}
}
