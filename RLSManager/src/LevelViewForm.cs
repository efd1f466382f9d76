/*
 * Redraws a line graph on a timer. Timer key 0 first fires after 10 and then re-arms itself with
 * 25 after every timeout. Each time, if Layer is 0 or equals the layer chosen at construction, the
 * form raises OnDrawingEvent so a subscriber can refill GraphDt, then renders it with DrawImage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Alvaro.Utils.Graphs;
using Alvaro.Utils.TimerCtrl;

namespace RLSManager
{
	public partial class LevelViewForm : Form
	{
		public EventHandler<LayerViewFormDrawingEvent> OnDrawingEvent;

		private LevelViewFormConfigure _config;

		private LineGraphMap _graph;

		private TimerCtrl _timerCtrl;

		private int _layer;

		private int _step;

		/// <summary>
		/// 0 means draw whatever layer is chosen; any other value means draw only when it matches
		/// _layer.
		/// </summary>
		public int Layer;

		public List<GraphData> GraphDt;

		private IContainer components = null;

		private Panel pnlTop;

		private Label lblStep;

		private Label lblLayer;

		private NumericUpDown nudStep;

		private ComboBox cmbLayer;

		private PictureBox picLevelView;

		public LevelViewForm(LevelViewFormConfigure config)
		{
			this.InitializeComponent();
			this.GraphDt = new List<GraphData>();
			this._config = config;
			// These fields are set only here, so every drawing event carries the layer and step
			// shown when the form was built.
			this._layer = this.cmbLayer.SelectedIndex;
			this._step = (int)this.nudStep.Value;
			this._graph = new LineGraphMap();
			this._timerCtrl = new TimerCtrl(typeof(int));
			this._timerCtrl.TimeoutE += new TimerCtrl.TimeoutEventHandler(delegate(object sender, TimeoutEvent e)
			{
				if (this.Layer == 0 || this._layer == this.Layer)
				{
					// The timer calls this on a worker thread; the drawing runs on the form's thread
					// (on Mono, drawing from two threads at once crashes the process).
					if ((int)e.Key == 0 && this.IsHandleCreated)
					{
						this.BeginInvoke((MethodInvoker)delegate
						{
							this.OnDrawingEvent(this, new LayerViewFormDrawingEvent(this._layer, this._step));
							this.DrawImage();
						});
					}
				}
				// The timer re-arms even when drawing was skipped, so polling never stops.
				this._timerCtrl.Add(0, 25);
			});
			this._timerCtrl.Add(0, 10);
		}

		public void DrawImage()
		{
			// A picture box with zero area, such as in a minimized window, gets no bitmap.
			if (this.picLevelView.Size.Height <= 0 || this.picLevelView.Size.Width <= 0)
			{
				return;
			}
			try
			{
				this._graph.MapSize = this.picLevelView.Size;
				this._graph.XMax = this._config.XMax;
				this._graph.XMin = this._config.XMin;
				this._graph.YMax = this._config.YMax;
				this._graph.YMin = this._config.YMin;
				this._graph.data = this.GraphDt;
				if (this.picLevelView.Image != null)
				{
					// The old bitmap is disposed before it is replaced, so repeated redraws do not
					// pile up images.
					this.picLevelView.Image.Dispose();
				}
				this.picLevelView.Image = this._graph.GetBitmap();
			}
			catch
			{
				// The old bitmap may already be disposed: the picture box must not paint it.
				this.picLevelView.Image = null;
			}
		}
	}
}
