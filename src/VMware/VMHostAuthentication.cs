/*
 * One item per selected host carries its domain and membership status, read once per host from
 * Get-VMHostAuthentication.
 */
namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The Active Directory domain of each selected host (Get-VMHostAuthentication).
    /// </summary>
    public class VMHostAuthentication
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType vmhost)
        {
            // No item filter applies; a host whose domain is null or empty gets a does-not-exist
            // domain element, since GenerateElement treats both alike.
            return PowerCLIUtilities.CollectItems(powershell,
                AlleRioUtilities.BuildVMHostForeachExpression(vmhost) + " { $authentication = Get-VMHostAuthentication -VMHost $vmhost; [pscustomobject]@{ vmhost_name = $vmhost.Name; domain = $authentication.Domain; domain_membership_status = $authentication.DomainMembershipStatus } }",
                "vmhost_authentication_item", null, null,
                ("vmhost_name", "string"), ("domain", "string"), ("domain_membership_status", "string"));
        }
    }
}
