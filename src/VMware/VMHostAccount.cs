namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The local accounts of each selected host (esxcli system.account.list) with the role that
    /// system.permission.list gives them, selected by name.
    /// </summary>
    public class VMHostAccount
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType vmhost, EntityObjectStringType account)
        {
            return PowerCLIUtilities.CollectItems(powershell,
                AlleRioUtilities.BuildVMHostForeachExpression(vmhost) + " { $esxcli = Get-EsxCli -VMHost $vmhost -V2; $permissions = $esxcli.system.permission.list.Invoke(); foreach ($account in $esxcli.system.account.list.Invoke()) { [pscustomobject]@{ vmhost_name = $vmhost.Name; account_name = $account.UserID; description = $account.Description; role = ($permissions | Where-Object { $_.Principal -eq $account.UserID }).Role } } }",
                "vmhost_account_item", "account_name", account,
                ("vmhost_name", "string"), ("account_name", "string"), ("description", "string"), ("role", "string"));
        }
    }
}
