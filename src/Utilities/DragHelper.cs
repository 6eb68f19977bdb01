using System.Windows.Forms;
using System.Drawing;

public sealed class DragHelper
{
	static public void EnableDrag(Control ctrlMove) { EnableDrag(ctrlMove, DragMode.Both); }

	/// <summary>Enable control to move with mouse.</summary>
	/// <param name="ctrlMove">Control to move.</param>
	/// <param name="direction">Allow move to one direction only.</param>
	static public void EnableDrag(Control ctrlMove, DragMode direction)
	{
		EnableDragWithHandle(ctrlMove, ctrlMove, direction);
	}

	/// <param name="ctrlMove">Control to move around.</param>
	/// <param name="ctrlControl">Secondary control.</param>
	/// <param name="direction">Allow move to one direction only.</param>
	static public void EnableDragWithHandle(Control ctrlMove, Control ctrlControl, DragMode direction)
	{
		bool mouseDown = false;
		Point mousePoint = Point.Empty;

		ctrlControl.MouseDown += delegate(object sender, MouseEventArgs e)
		{
			mouseDown = true;
			mousePoint = e.Location;
		};
		ctrlControl.MouseUp += delegate(object sender, MouseEventArgs e)
		{
			mouseDown = false;
		};
		ctrlControl.MouseMove += delegate(object sender, MouseEventArgs e)
		{
			if (mouseDown)
			{
				switch (direction)
				{
					case DragMode.Horizontal:
						ctrlMove.Location = new Point(
							e.X + ctrlMove.Location.X - mousePoint.X,
							ctrlMove.Location.Y);
						break;
					case DragMode.Vertical:
						ctrlMove.Location = new Point(
							ctrlMove.Location.X,
							e.Y + ctrlMove.Location.Y - mousePoint.Y);
						break;
					case DragMode.Both:
					default:
						ctrlMove.Location = new Point(
							e.X + ctrlMove.Location.X - mousePoint.X,
							e.Y + ctrlMove.Location.Y - mousePoint.Y);
						break;
				}
			}
		};
	}

	public enum DragMode 
	{
		Both,
		Horizontal,
		Vertical
	}
}
