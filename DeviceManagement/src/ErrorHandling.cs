/*
 * Shows the user a message with the device's address for any call result other than SUCCESS.
 */
namespace DeviceManagement
{
    public static class ErrorHandling
    {
        /// <summary>
        /// 成功时不做任何事；否则提示设备地址和错误。
        /// </summary>
        public static void HandleDeviceError(DevControl.RESULT_TYPES result, DevControl device)
        {
            if (result != DevControl.RESULT_TYPES.SUCCESS)
            {
                // Concatenating the enum writes its member name, or its number if it has no name.
                Program.ShowMessage("Device " + device.Address + ": " + result, true);
            }
        }
    }
}
