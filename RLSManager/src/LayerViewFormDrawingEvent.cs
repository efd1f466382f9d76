/*
 * Carries the layer and step that LevelViewForm passes to OnDrawingEvent subscribers each time its
 * timer triggers a redraw.
 */
using System;

namespace RLSManager
{
	public class LayerViewFormDrawingEvent : EventArgs
	{
		private int _layer;

		private int _step;

		public int Layer
		{
		get
		{
			return this._layer;
		}
		set
		{
			this._layer = value;
		}
		}

		public int Step
		{
		get
		{
			return this._step;
		}
		set
		{
			this._step = value;
		}
		}

		public LayerViewFormDrawingEvent(int layer, int step)
		{
			this.Layer = layer;
			this.Step = step;
		}
	}
}
