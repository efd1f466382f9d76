/*
 * Axis limits that LevelViewForm.DrawImage copies into its line graph on every redraw.
 */
namespace RLSManager
{
	public class LevelViewFormConfigure
	{
		public double XMin;

		public double XMax;

		public double YMin;

		public double YMax;

		public double ScaleX;

		public double ScaleY;
	}
}
