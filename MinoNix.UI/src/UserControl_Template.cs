/*
 * Serves as a base panel for editing one device port. Subclasses override the virtual hooks,
 * LoadData pushes a port into the controls, and OnUpdateData reads the controls back and raises
 * UpdateData with the result. On Load the background turns white, then ControlInit and
 * ControlValueDefault run in that order. If LoadData is called before the first load, the defaults
 * are applied after the loaded values.
 */
using System.ComponentModel;

using MinoNix.DataFrame;

namespace MinoNix.UI
{
    public class UserControl_Template : System.Windows.Forms.UserControl, IDevicePropertyUI
    {
        private DeviceType _DType;

        private IDevicePort _DevicePort;

        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Panel panel2;

        protected IDevicePort DevicePortData
        {
            get
            {
                return _DevicePort;
            }
        }

        protected virtual void ControlInit()
        {
        }

        protected virtual void ControlValueDefault()
        {
        }

        protected virtual void Data2ControlValue(IDevicePort data)
        {
        }

        protected virtual IDevicePort ControlValue2Data(IDevicePort data)
        {
            return null;
        }

        /// <summary>
        /// Discards the returned port, so only the override's side effects remain.
        /// </summary>
        protected void ControlValue2Data()
        {
            ControlValue2Data(_DevicePort);
        }

        private System.ComponentModel.IContainer components = null;

        public event UIDataUpdateHandle UpdateData;

        public DeviceType DType
        {
            get
            {
                return _DType;
            }
        }

        /// <summary>
        /// The port is stored only after Data2ControlValue, so during that call DevicePortData
        /// still returns the previous port, or null the first time.
        /// </summary>
        public void LoadData(IDevicePort port)
        {
            Data2ControlValue(port);
            _DevicePort = port;
        }

        public void OnUpdateData()
        {
            // The base ControlValue2Data returns null, so no event is raised unless a subclass
            // overrides it. The handler is copied first so an unsubscribe between the check and
            // the call cannot null it.
            IDevicePort uPort = ControlValue2Data(this._DevicePort);
            UIDataUpdateHandle handler = UpdateData;
            if (uPort != null && handler != null)
            {
                UIDataUpdateArgs e = new UIDataUpdateArgs();
                e.DeviceData = uPort;
                handler(this, e);
            }
        }

        public UserControl_Template()
        {
            InitializeComponent();
            Load += this.UserControl_Template_Load;
            Validating += UserControl_Template_Validating;
            VisibleChanged += UserControl_Template_VisibleChanged;

            panel1.BackColor = System.Drawing.Color.White;
            panel2.BackColor = System.Drawing.Color.White;
        }

        public UserControl_Template(DeviceType dType): this()
        {
            // The parameterless constructor leaves DType at its default.
            _DType = dType;
        }

        private void UserControl_Template_Load(object sender, System.EventArgs e)
        {
            BackColor = System.Drawing.Color.White;
            ControlInit();
            ControlValueDefault();
        }
        private void UserControl_Template_Validating(object sender, CancelEventArgs e)
        {

        }
        private void UserControl_Template_VisibleChanged(object sender, System.EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(12, 330);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(12, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(474, 12);
            this.panel2.TabIndex = 1;
            // 
            // UserControl_Template
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "UserControl_Template";
            this.Size = new System.Drawing.Size(486, 330);
            this.ResumeLayout(false);
        }
    }
}
