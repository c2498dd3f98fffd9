using System;
using GeneXus.Utils;
using GeneXus.Programs;

/// <summary>
/// Does the caller's part (the program's home page): prints the pages the current user may open.
/// </summary>
public class Program
{
	public static void Main( )
	{
		IGxCollection AV8ProgramNames ;
		new listprograms().execute( out AV8ProgramNames);
		foreach ( SdtProgramNames_ProgramName AV9ProgramName in AV8ProgramNames )
		{
			Console.WriteLine( AV9ProgramName.gxTpr_Name + "\t" + AV9ProgramName.gxTpr_Description + "\t" + AV9ProgramName.gxTpr_Link);
		}
	}

}
