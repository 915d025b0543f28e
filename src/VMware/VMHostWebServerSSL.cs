namespace JALNEFEN.VMware
{
    using System.Management.Automation;

    /// <summary>
    /// The web server certificate of each selected host (ExtensionData.Config.Certificate, PEM):
    /// its issuer, end date, the days until then and whether it is valid now.
    /// </summary>
    public class VMHostWebServerSSL
    {
        public string Invoke(PowerShell powershell, EntityObjectStringType vmhost)
        {
            return PowerCLIUtilities.CollectItems(powershell,
                AlleRioUtilities.BuildVMHostForeachExpression(vmhost) + " { $certificate = [System.Security.Cryptography.X509Certificates.X509Certificate2]::CreateFromPem([System.Text.Encoding]::ASCII.GetString([byte[]]$vmhost.ExtensionData.Config.Certificate)); $now = Get-Date; [pscustomobject]@{ vmhost_name = $vmhost.Name; issuer = $certificate.Issuer; not_after = $certificate.NotAfter.ToUniversalTime().ToString('yyyy-MM-ddTHH:mm:ssZ', [cultureinfo]::InvariantCulture); days_till_expire = [int][math]::Floor(($certificate.NotAfter - $now).TotalDays); certificate_is_valid = ($now -ge $certificate.NotBefore -and $now -le $certificate.NotAfter) } }",
                "vmhost_webserverssl_item", null, null,
                ("vmhost_name", "string"), ("issuer", "string"), ("not_after", "string"), ("days_till_expire", "int"), ("certificate_is_valid", "boolean"));
        }
    }
}
