/*
 * Exposes a store's Prinora customer name and login, branch and register numbers, and employee
 * creation and clock-in modes. It also holds flags for sending financial info and for being
 * connected, and is marked for binding to IL1ndaSettings.
 */
using DalleRio.Web.Domain.Enums.Prinora;

namespace DalleRio.Web.Domain.Settings.Prinora;

/// <summary>
/// Store-level settings stored under the "prinora" prefix; each property reads its store setting and
/// falls back to the default passed to GetStoreSetting.
/// </summary>
[Binding(typeof(IL1ndaSettings))] 
public class PrinoraSettings : SettingsBase, IL1ndaSettings 
{
    public PrinoraSettings(ISettingsManager settingsManager) : base(settingsManager)
    {
    }

    public override string Prefix
        => "prinora";


    public string CustomerName
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }


    public string Username
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }


    public string Password
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }


    /// <summary>
    /// Both numbers read 0 when unset, so a stored 0 and a missing value look the same to callers.
    /// </summary>
    public int BranchNumber
    {
        get => GetStoreSetting(0);
        set => SetStoreSetting(value);
    }

    public int RegisterID
    {
        get => GetStoreSetting(0);
        set => SetStoreSetting(value);
    }


    /// <summary>
    /// Employee creation and clock-in modes both read Strict until a store sets another value.
    /// </summary>
    public EmployeeCreationTypes EmployeeCreationType
    {
        get => GetStoreSetting(EmployeeCreationTypes.Strict);
        set => SetStoreSetting(value);
    }

    public EmployeeClockInAndOutTypes EmployeeClockInAndOutType
    {
        get => GetStoreSetting(EmployeeClockInAndOutTypes.Strict);
        set => SetStoreSetting(value);
    }

    /// <summary>
    /// Both flags read false until set for the store.
    /// </summary>
    public bool SendFinancialInfoToPrinora
    {
        get => GetStoreSetting(false);
        set => SetStoreSetting(value);
    }

    public bool IsConnected
    {
        get => GetStoreSetting(false);
        set => SetStoreSetting(value);
    }
}
