/*
 * Stand-in for the NovinLock hardware lock library (novinlock.dll), not the device's own code.
 * The device can't be had here, so this always answers that no device is ready and never gives
 * a serial: a license that asks for the hardware lock never passes through it.
 * Only the functions that GetStarted's license check calls are exported.
 */

/* Any non-zero status is an error to the caller. */
#define NL_DEVICE_NOT_READY 1

unsigned short NL_GetDeviceReady(void)
{
    return NL_DEVICE_NOT_READY;
}

/* The serial is handed back through a BSTR pointer; it is left as it was. */
unsigned short NL_GetSerial(void **sSerial)
{
    return NL_DEVICE_NOT_READY;
}
