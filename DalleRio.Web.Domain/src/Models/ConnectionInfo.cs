/*
 * Describes one store's connection: its connection type, the CDC client version with its
 * last-update and last-connect times, and free-text descriptions of the host's OS, CPU, memory,
 * disks, network, printers and TeamViewer ID.
 */
using DalleRio.Identity.Domain;

namespace DalleRio.Web.Domain.Models;

public class ConnectionInfo
{
    public Guid Id { get; set; }

    public Guid StoreId { get; set; }

    public ConnectionTypes ConnectionType { get; set; }

    public string CDCVersion { get; set; }

    public DateTime CDCLastUpdated { get; set; }

    public DateTime CDCLastConnected { get; set; }

    public string HostName { get; set; }

    public string OsVersion { get; set; }

    public string CpuInfo { get; set; }

    public string MemoryInfo { get; set; }

    public string DiskInfo { get; set; }

    public string NetworkInfo { get; set; }

    public string PrinterInfo { get; set; }

    public string TeamViewerId { get; set; }
}
