# Stand-in for VMware PowerCLI (VMware.VimAutomation.Core) and the vCenter server that it talks
# to: the cmdlets that the collectors call, under PowerCLI's names, parameters and result
# properties, answering from the inventory JSON file that $env:VMWARE_STUB_INVENTORY names
# (stubs/vcenter-inventory.json where it is not set).

$script:Server = $null

function Get-StubInventory {
    $path = $env:VMWARE_STUB_INVENTORY
    if (-not $path) { $path = Join-Path $PSScriptRoot '../vcenter-inventory.json' }
    Get-Content -Raw -LiteralPath $path | ConvertFrom-Json
}

# True where a server is connected; otherwise writes the error that every cmdlet gives then.
function Test-StubConnection {
    if ($script:Server) { return $true }
    Write-Error -Message 'Not connected to any server. Connect with Connect-VIServer first.' -Category ConnectionError -ErrorId 'NotConnected'
    $false
}

function Get-StubName($Object) {
    if ($Object -is [string]) { $Object } else { $Object.Name }
}

function Find-StubVMHost($VMHost) {
    $names = @($VMHost | ForEach-Object { Get-StubName $_ })
    (Get-StubInventory).VMHosts | Where-Object { $_.Name -in $names }
}

function Find-StubVM($VM) {
    $names = @($VM | ForEach-Object { Get-StubName $_ })
    (Get-StubInventory).VMs | Where-Object { $_.Name -in $names }
}

# An esxcli command object: its Invoke() gives the data.
function New-StubEsxCliCommand($Data) {
    $command = [pscustomobject]@{ Data = $Data }
    $command | Add-Member -MemberType ScriptMethod -Name Invoke -Value { $this.Data }
    $command
}

function Connect-VIServer {
    [CmdletBinding()]
    param([Parameter(Mandatory, Position = 0)][string[]]$Server, [string]$User, [string]$Password)
    $inventory = Get-StubInventory
    if ($Server -notcontains $inventory.Server) {
        Write-Error -Message "Could not reach server '$Server'." -Category ObjectNotFound -ErrorId 'ServerNotFound'
        return
    }
    if ($User -ne $inventory.User -or $Password -ne $inventory.Password) {
        Write-Error -Message "Login to '$Server' refused: wrong user name or password." -Category AuthenticationError -ErrorId 'InvalidLogin'
        return
    }
    $script:Server = [pscustomobject]@{ Name = $inventory.Server; User = $User; IsConnected = $true }
    $global:DefaultVIServer = $script:Server
    $script:Server
}

function Disconnect-VIServer {
    [CmdletBinding(SupportsShouldProcess)]
    param([Parameter(Position = 0)][object[]]$Server = '*', [switch]$Force)
    if (-not (Test-StubConnection)) { return }
    if ($PSCmdlet.ShouldProcess($script:Server.Name, 'Disconnect')) {
        $script:Server = $null
        $global:DefaultVIServer = $null
    }
}

function Get-VMHost {
    [CmdletBinding()]
    param([Parameter(Position = 0)][string[]]$Name = '*')
    if (-not (Test-StubConnection)) { return }
    foreach ($vmhost in (Get-StubInventory).VMHosts) {
        if (-not ($Name | Where-Object { $vmhost.Name -like $_ })) { continue }
        [pscustomobject]@{
            Name = $vmhost.Name
            ConnectionState = $vmhost.ConnectionState
            ExtensionData = [pscustomobject]@{
                Config = [pscustomobject]@{
                    LockdownMode = $vmhost.LockdownMode
                    Certificate = [System.Text.Encoding]::ASCII.GetBytes($vmhost.Certificate)
                }
            }
        }
    }
}

function Get-VM {
    [CmdletBinding()]
    param([Parameter(Position = 0)][string[]]$Name = '*')
    if (-not (Test-StubConnection)) { return }
    foreach ($vm in (Get-StubInventory).VMs) {
        if (-not ($Name | Where-Object { $vm.Name -like $_ })) { continue }
        $devices = foreach ($device in $vm.Devices) {
            $object = [pscustomobject]@{ DeviceInfo = [pscustomobject]@{ Label = $device.Label }; Connectable = $null }
            if ($null -ne $device.Connected) {
                $object.Connectable = [pscustomobject]@{ Connected = $device.Connected; StartConnected = $device.StartConnected; AllowGuestControl = $device.AllowGuestControl }
            }
            $object.PSObject.TypeNames.Insert(0, "VMware.Vim.$($device.Type)")
            $object
        }
        [pscustomobject]@{
            Name = $vm.Name
            VMHost = $vm.VMHost
            ExtensionData = [pscustomobject]@{ Config = [pscustomobject]@{ Hardware = [pscustomobject]@{ Device = @($devices) } } }
        }
    }
}

function Get-AdvancedSetting {
    [CmdletBinding()]
    param([Parameter(Mandatory)][object[]]$Entity, [string[]]$Name = '*')
    if (-not (Test-StubConnection)) { return }
    foreach ($owner in @(Find-StubVMHost $Entity) + @(Find-StubVM $Entity)) {
        foreach ($setting in $owner.AdvancedSettings) {
            if ($Name | Where-Object { $setting.Name -like $_ }) {
                [pscustomobject]@{ Name = $setting.Name; Value = $setting.Value; Entity = $owner.Name }
            }
        }
    }
}

function Get-EsxCli {
    [CmdletBinding()]
    param([Parameter(Mandatory)][object]$VMHost, [switch]$V2)
    if (-not (Test-StubConnection)) { return }
    $vmhost = Find-StubVMHost $VMHost
    [pscustomobject]@{
        software = [pscustomobject]@{
            acceptance = [pscustomobject]@{ get = New-StubEsxCliCommand $vmhost.AcceptanceLevel }
            vib = [pscustomobject]@{ list = New-StubEsxCliCommand $vmhost.Vibs }
        }
        system = [pscustomobject]@{
            account = [pscustomobject]@{ list = New-StubEsxCliCommand $vmhost.Accounts }
            permission = [pscustomobject]@{ list = New-StubEsxCliCommand $vmhost.Permissions }
            coredump = [pscustomobject]@{ network = [pscustomobject]@{ get = New-StubEsxCliCommand $vmhost.Coredump } }
            module = [pscustomobject]@{ list = New-StubEsxCliCommand $vmhost.Modules }
            snmp = [pscustomobject]@{ get = New-StubEsxCliCommand $vmhost.Snmp }
        }
    }
}

function Get-VMHostAuthentication {
    [CmdletBinding()]
    param([Parameter(Mandatory)][object[]]$VMHost)
    if (-not (Test-StubConnection)) { return }
    foreach ($vmhost in Find-StubVMHost $VMHost) {
        [pscustomobject]@{ VMHost = $vmhost.Name; Domain = $vmhost.Authentication.Domain; DomainMembershipStatus = $vmhost.Authentication.DomainMembershipStatus }
    }
}

function Get-VMHostHba {
    [CmdletBinding()]
    param([Parameter(Mandatory)][object[]]$VMHost, [string[]]$Type)
    if (-not (Test-StubConnection)) { return }
    (Find-StubVMHost $VMHost).Hbas | Where-Object { -not $Type -or $_.Type -in $Type }
}

function Get-VMHostFirewallException {
    [CmdletBinding()]
    param([Parameter(Mandatory)][object[]]$VMHost, [string[]]$Name = '*')
    if (-not (Test-StubConnection)) { return }
    foreach ($exception in (Find-StubVMHost $VMHost).FirewallExceptions) {
        if ($Name | Where-Object { $exception.Name -like $_ }) {
            [pscustomobject]@{
                Name = $exception.Name; Enabled = $exception.Enabled; IncomingPorts = $exception.IncomingPorts
                OutgoingPorts = $exception.OutgoingPorts; Protocols = $exception.Protocols; ServiceRunning = $exception.ServiceRunning
                ExtensionData = [pscustomobject]@{ AllowedHosts = [pscustomobject]@{ AllIp = $exception.AllIp } }
            }
        }
    }
}

function Get-VMHostNtpServer {
    [CmdletBinding()]
    param([Parameter(Mandatory)][object[]]$VMHost)
    if (-not (Test-StubConnection)) { return }
    (Find-StubVMHost $VMHost).NtpServers
}

function Get-VMHostService {
    [CmdletBinding()]
    param([Parameter(Mandatory)][object[]]$VMHost)
    if (-not (Test-StubConnection)) { return }
    (Find-StubVMHost $VMHost).Services
}

function Get-VirtualSwitch {
    [CmdletBinding()]
    param([object[]]$VMHost, [switch]$Standard, [string[]]$Name = '*')
    if (-not (Test-StubConnection)) { return }
    $vmhosts = if ($VMHost) { Find-StubVMHost $VMHost } else { (Get-StubInventory).VMHosts }
    foreach ($vmhost in $vmhosts) {
        foreach ($vswitch in $vmhost.VirtualSwitches) {
            if ($Name | Where-Object { $vswitch.Name -like $_ }) {
                [pscustomobject]@{ Name = $vswitch.Name; VMHost = $vmhost.Name }
            }
        }
    }
}

function Get-SecurityPolicy {
    [CmdletBinding()]
    param([Parameter(Mandatory)][object[]]$VirtualSwitch)
    if (-not (Test-StubConnection)) { return }
    foreach ($vswitch in $VirtualSwitch) {
        $policy = (Find-StubVMHost $vswitch.VMHost).VirtualSwitches | Where-Object Name -eq $vswitch.Name
        [pscustomobject]@{ VirtualSwitch = $vswitch; AllowPromiscuous = $policy.AllowPromiscuous; ForgedTransmits = $policy.ForgedTransmits; MacChanges = $policy.MacChanges }
    }
}

function Get-VirtualPortGroup {
    [CmdletBinding()]
    param([object[]]$VMHost, [string[]]$Name = '*')
    if (-not (Test-StubConnection)) { return }
    $vmhosts = if ($VMHost) { Find-StubVMHost $VMHost } else { (Get-StubInventory).VMHosts }
    foreach ($vmhost in $vmhosts) {
        $vmhost.PortGroups | Where-Object { $portGroup = $_; $Name | Where-Object { $portGroup.Name -like $_ } }
    }
}

function Get-HardDisk {
    [CmdletBinding()]
    param([Parameter(Mandatory)][object[]]$VM)
    if (-not (Test-StubConnection)) { return }
    foreach ($vm in Find-StubVM $VM) {
        foreach ($disk in $vm.HardDisks) {
            [pscustomobject]@{ Name = $disk.Name; Persistence = $disk.Persistence; Parent = $vm.Name }
        }
    }
}

function Get-VMResourceConfiguration {
    [CmdletBinding()]
    param([Parameter(Mandatory)][object[]]$VM)
    if (-not (Test-StubConnection)) { return }
    foreach ($vm in Find-StubVM $VM) {
        $config = $vm.ResourceConfiguration
        [pscustomobject]@{ VM = $vm.Name; NumCpuShares = $config.NumCpuShares; CpuSharesLevel = $config.CpuSharesLevel; NumMemShares = $config.NumMemShares; MemSharesLevel = $config.MemSharesLevel }
    }
}

Export-ModuleMember -Function Connect-VIServer, Disconnect-VIServer, Get-VMHost, Get-VM, Get-AdvancedSetting, Get-EsxCli,
    Get-VMHostAuthentication, Get-VMHostHba, Get-VMHostFirewallException, Get-VMHostNtpServer, Get-VMHostService,
    Get-VirtualSwitch, Get-SecurityPolicy, Get-VirtualPortGroup, Get-HardDisk, Get-VMResourceConfiguration
