namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The virtual port groups (Get-VirtualPortGroup), selected by their name and by their virtual
    /// switch's name.
    /// </summary>
    public class VirtualPortGroup
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType portGroupName, EntityObjectStringType virtualSwitchName)
        {
            return PowerCLIUtilities.CollectItems(powershell,
                "Get-VirtualPortGroup | Where-Object { " + AlleRioUtilities.BuildWhereClause("Name", portGroupName) + " } | ForEach-Object { [pscustomobject]@{ port_group_name = $_.Name; virtual_switch_name = $_.VirtualSwitchName; vlan_id = $_.VLanId } }",
                "virtual_portgroup_item", "virtual_switch_name", virtualSwitchName,
                ("port_group_name", "string"), ("virtual_switch_name", "string"), ("vlan_id", "int"));
        }
    }
}
