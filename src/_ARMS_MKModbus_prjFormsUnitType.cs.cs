namespace Pulse_US_v_1_0
{
}
