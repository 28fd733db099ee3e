/*
 * Converts between IPv4 addresses and unsigned 32-bit integers, with the first octet as the high
 * byte; the Try forms catch any exception and report false with 0 or null.
 */
using System;
using System.Net;

public static class IPAddressExtensions
{
    public static bool TryConvertToUInt32(this IPAddress ipAddress, out uint value)
    {
        try
        {
            value = ipAddress.ConvertToUInt32();

            return true;
        }
        catch
        {
            value = 0;

            return false;
        }
    }

    public static uint ConvertToUInt32(this IPAddress ipAddress)
    {
        // Only a four-byte (IPv4) address converts; IPv6 addresses give sixteen bytes and throw.
        var bytes = ipAddress.GetAddressBytes();
        if (bytes.Length != 4)
        {
            throw new ArgumentException("The address is not four bytes long.", nameof(ipAddress));
        }

        if (BitConverter.IsLittleEndian)
        {
            Array.Reverse(bytes);
        }

        return BitConverter.ToUInt32(bytes, 0);
    }

    public static bool TryConvertToIpAddress(this uint value, out IPAddress ipAddress)
    {
        try
        {
            // GetBytes gives host byte order, so reversing on little-endian hosts restores the
            // high-byte-first order that IPAddress expects.
            var bytes = BitConverter.GetBytes(value);

            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }

            ipAddress = new IPAddress(bytes);

            return true;
        }
        catch
        {
            ipAddress = null;

            return false;
        }
    }
}
