namespace ZalleDor
{
    /// <summary>
    /// Settings of the companion program's API: whether it is used, and its host and port, in
    /// the rig interface's dialog.
    /// </summary>
    public class frmAPISettings : frmRigInterface
    {
        public frmAPISettings()
        {
            Name = "frmAPISettings";
            Text = "Application Program Interface (API)";
            chkEnabled.Text = "Enable my master logging program's API";
            chkEnabled.Checked = N3FJPAPIClient.APIEnabled;
            txtHost.Text = N3FJPAPIClient.APIHost;
            nudPort.Value = N3FJPAPIClient.APIPort;
        }

        protected override void KeepSettings()
        {
            N3FJPAPIClient.APIEnabled = chkEnabled.Checked;
            N3FJPAPIClient.APIHost = txtHost.Text.Trim();
            N3FJPAPIClient.APIPort = (int)nudPort.Value;
        }
    }
}
