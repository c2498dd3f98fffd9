namespace GeneXus.Programs
{
	/// <summary>
	/// One entry of the list of pages: its name, title and link.
	/// </summary>
	public class SdtProgramNames_ProgramName
	{
		public SdtProgramNames_ProgramName( GeneXus.Application.IGxContext context )
		{
		}

		public string gxTpr_Name { get; set; }

		public string gxTpr_Description { get; set; }

		public string gxTpr_Link { get; set; }

	}

}
