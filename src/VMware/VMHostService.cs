/*
 * Builds one object per service on each selected host, carrying its key, label, policy and its
 * running and required flags, and passes them to CollectItems keyed on service_key.
 */
namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The services of each selected host (Get-VMHostService), selected by key.
    /// </summary>
    public class VMHostService
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType vmhost, EntityObjectStringType service)
        {
            // Each field name must match a pscustomobject property, and the type paired with it,
            // string or boolean, goes to CollectItems alongside it.
            return PowerCLIUtilities.CollectItems(powershell,
                AlleRioUtilities.BuildVMHostForeachExpression(vmhost) + " { foreach ($service in (Get-VMHostService -VMHost $vmhost)) { [pscustomobject]@{ vmhost_name = $vmhost.Name; service_key = $service.Key; service_label = $service.Label; service_policy = $service.Policy; service_running = $service.Running; service_required = $service.Required } } }",
                "vmhost_service_item", "service_key", service,
                ("vmhost_name", "string"), ("service_key", "string"), ("service_label", "string"), ("service_policy", "string"), ("service_running", "boolean"), ("service_required", "boolean"));
        }
    }
}
