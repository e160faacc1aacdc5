/*
 * Tests that drive each binder as an editor would: load it from activity parameters, change some
 * properties, save it back, and compare the resulting parameter set. Each test builds the activity
 * from "NAME=value" strings through Parameters. Edit plays the host's open, user edit and apply in
 * that order. Aml sorts both sides, so assertions check which parameters exist and what they hold,
 * not the order the binder wrote them in. The two connection tests feed one saved result back in
 * as the next activity, so the switch between Connect and Session is checked in both directions.
 */
using System;
using System.Linq;
using BelveNex.Plugins.VmWare.Binders;
using BelveNex.Plugins.VmWare.Binders.GuestOperations;
using Xunit;

namespace BelveNex.Plugins.VmWare.Tests
{
    /// <summary>
    /// Each editor loads its binder from the activity's AML parameters and, on apply, saves the binder back into
    /// them; the user's changes reach the binder through the view's bindings.
    /// </summary>
    public class BinderTests
    {
        [Fact]
        public void VmHostSession_ConnectSavesTheHostAndTheSessionItOpens()
        {
            // Clearing the timeout to "" is expected to drop CONNTIMEOUT from the saved activity
            // entirely rather than write it empty, while the changed user name replaces the old
            // one.
            var saved = Edit<Binders.ConnectBinder>(b => { b.Username = "operator"; b.ConnTimeout = ""; },
                "HOSTTYPE=VCenter", "HOSTNAME=vc1", "USERNAME=admin", "PASSWORD=pw", "SESSION=Vc", "CONNTIMEOUT=30");

            Assert.Equal(Aml("HOSTTYPE=VCenter", "HOSTNAME=vc1", "USERNAME=operator", "PASSWORD=pw", "SESSION=Vc"), saved);
        }

        [Fact]
        public void VmPower_PowerOffSavesASoftPowerOff()
        {
            // The activity starts with SOFT=False so the assertion can see the flag flip to True;
            // TOOLSTIMEOUT is expected to survive untouched.
            var saved = Edit<PowerOffBinder>(b => b.Soft = true,
                "HOSTTYPECONNECTION=Session", "SESSION=Vm", "VMPATH=a.vmx", "SOFT=False", "TOOLSTIMEOUT=20");

            Assert.Equal(Aml("HOSTTYPECONNECTION=Session", "SESSION=Vm", "VMPATH=a.vmx", "SOFT=True", "TOOLSTIMEOUT=20"), saved);
        }

        [Fact]
        public void VmInventory_CloneSavesItsDestinationAndLink()
        {
            // DESTPATH and LINKED are absent from the input, so the binder must add them on save;
            // the bool is expected as the text "True".
            var saved = Edit<CloneBinder>(b => { b.DestPath = "b.vmx"; b.Linked = true; },
                "HOSTTYPECONNECTION=Session", "SESSION=Vm", "VMPATH=a.vmx", "TIMEOUT=60");

            Assert.Equal(Aml("HOSTTYPECONNECTION=Session", "SESSION=Vm", "VMPATH=a.vmx", "DESTPATH=b.vmx", "LINKED=True", "TIMEOUT=60"), saved);
        }

        [Fact]
        public void Snapshots_CreateSnapshotSavesItsNameAndDescription()
        {
            // NAME is replaced and DESCRIPTION added, while INCLUDERAM, which the user never
            // touched, must round-trip unchanged.
            var saved = Edit<CreateSnapshotBinder>(b => { b.Name = "Before update"; b.Description = "clean"; },
                "HOSTTYPECONNECTION=Session", "SESSION=Vm", "VMPATH=a.vmx", "NAME=Old", "INCLUDERAM=True");

            Assert.Equal(Aml("HOSTTYPECONNECTION=Session", "SESSION=Vm", "VMPATH=a.vmx", "NAME=Before update", "DESCRIPTION=clean", "INCLUDERAM=True"), saved);
        }

        [Fact]
        public void GuestSession_LogInSavesItsOwnLoginApartFromTheConnection()
        {
            // LOGINUSERNAME stays as loaded and only the password and console flag change.
            var saved = Edit<LoginBinder>(b => { b.LoginPassword = "new"; b.LoginConsole = true; },
                "HOSTTYPECONNECTION=Session", "SESSION=Guest", "LOGINUSERNAME=joe", "LOGINPASSWORD=old");

            Assert.Equal(Aml("HOSTTYPECONNECTION=Session", "SESSION=Guest", "LOGINUSERNAME=joe", "LOGINPASSWORD=new", "LOGINCONSOLE=True"), saved);
        }

        [Fact]
        public void GuestFiles_CopyFileSavesItsDirectionAndPaths()
        {
            // The copy direction and guest path come only from the loaded activity, so their
            // presence in the result shows Load read them.
            var saved = Edit<CopyFileBinder>(b => b.HostFilePath = @"D:\b.txt",
                "HOSTTYPECONNECTION=Session", "SESSION=Guest", "COPYFROM=Guest", @"GUESTFILEPATH=C:\a.txt");

            Assert.Equal(Aml("HOSTTYPECONNECTION=Session", "SESSION=Guest", "COPYFROM=Guest", @"GUESTFILEPATH=C:\a.txt", @"HOSTFILEPATH=D:\b.txt"), saved);
        }

        [Fact]
        public void GuestDirectories_ListDirSavesARecursiveListing()
        {
            var saved = Edit<ListDirBinder>(b => { b.Recursive = true; b.Dataset = "files"; },
                "HOSTTYPECONNECTION=Session", "SESSION=Guest", @"GUESTDIRPATH=C:\temp");

            Assert.Equal(Aml("HOSTTYPECONNECTION=Session", "SESSION=Guest", @"GUESTDIRPATH=C:\temp", "RECURSIVE=True", "DATASET=files"), saved);
        }

        [Fact]
        public void GuestProcesses_RunScriptSavesItsInterpreterAndScript()
        {
            var saved = Edit<RunScriptBinder>(b => b.Script = "echo hi",
                "HOSTTYPECONNECTION=Session", "SESSION=Guest", "INTERPRETER=/bin/sh");

            Assert.Equal(Aml("HOSTTYPECONNECTION=Session", "SESSION=Guest", "INTERPRETER=/bin/sh", "SCRIPT=echo hi"), saved);
        }

        [Fact]
        public void GuestVariables_SetEnvVarSavesTheVariableAndValue()
        {
            // VARVALUE is overwritten in place; no duplicate entry may appear.
            var saved = Edit<SetEnvVarBinder>(b => b.VarValue = "2",
                "HOSTTYPECONNECTION=Session", "SESSION=Guest", "VARNAME=LEVEL", "VARVALUE=1");

            Assert.Equal(Aml("HOSTTYPECONNECTION=Session", "SESSION=Guest", "VARNAME=LEVEL", "VARVALUE=2"), saved);
        }

        [Fact]
        public void VmConnection_WritesTheConnectionWithConnectAndOtherwiseTheSession()
        {
            // Starting from a Session activity, switching to Connect is expected to drop SESSION
            // and write the host fields, with VMPATH kept either way.
            var connect = Edit<PauseBinder>(b =>
                {
                    b.HostTypeConnection = HostTypeConnection.Connect;
                    b.HostType = HostType.Remote;
                    b.HostName = "esx1";
                    b.Username = "root";
                    b.Password = "pw";
                },
                "HOSTTYPECONNECTION=Session", "SESSION=Vm", "VMPATH=a.vmx");
            Assert.Equal(Aml("HOSTTYPECONNECTION=Connect", "HOSTTYPE=Remote", "HOSTNAME=esx1", "USERNAME=root", "PASSWORD=pw", "VMPATH=a.vmx"), connect);

            // The Connect result is passed as the new activity; going back to Session must remove
            // every host field written above.
            var session = Edit<PauseBinder>(b => { b.HostTypeConnection = HostTypeConnection.Session; b.Session = "Vm"; }, connect);
            Assert.Equal(Aml("HOSTTYPECONNECTION=Session", "SESSION=Vm", "VMPATH=a.vmx"), session);
        }

        [Fact]
        public void GosConnection_WritesTheConnectionWithConnectAndOtherwiseTheSession()
        {
            var connect = Edit<LogOutBinder>(b =>
                {
                    b.HostTypeConnection = HostTypeConnection.Connect;
                    b.VmPath = "a.vmx";
                    b.GuestUsername = "joe";
                    b.GuestPassword = "pw";
                    b.LaunchGui = true;
                },
                "HOSTTYPECONNECTION=Session", "SESSION=Guest", "TIMEOUT=10");
            // HOSTTYPE=Workstation and CONSOLE=False appear though the user never set them, so the
            // binder is expected to write its defaults in Connect mode.
            Assert.Equal(Aml("HOSTTYPECONNECTION=Connect", "HOSTTYPE=Workstation", "VMPATH=a.vmx", "GUESTUSERNAME=joe",
                "GUESTPASSWORD=pw", "CONSOLE=False", "LAUNCHGUI=True", "TIMEOUT=10"), connect);

            var session = Edit<LogOutBinder>(b => { b.HostTypeConnection = HostTypeConnection.Session; b.Session = "Guest"; }, connect);
            // Unlike the VM case, VMPATH is dropped in Session mode here, so it belongs to the
            // guest connection fields.
            Assert.Equal(Aml("HOSTTYPECONNECTION=Session", "SESSION=Guest", "TIMEOUT=10"), session);
        }

        [Fact]
        public void CheckBoxIsReadBackAsFalseAndAsTrue()
        {
            // One binder is loaded twice, so the second Load must overwrite the earlier True with
            // False rather than keep it.
            var binder = new PowerOnBinder();

            binder.Load(Parameters("LAUNCHGUI=True"));
            Assert.True(binder.LaunchGui);

            binder.Load(Parameters("LAUNCHGUI=False"));
            Assert.False(binder.LaunchGui);
        }

        /// <summary>
        /// Loads a binder from the activity's parameters, lets the user change it, saves it back,
        /// and returns the activity's parameters.
        /// </summary>
        private static string[] Edit<T>(Action<T> user, params string[] activity) where T : ActivityBinder, new()
        {
            // The same AmlParam object is loaded from and saved into, as the host does, so values
            // the binder does not touch remain in it.
            var parameters = Parameters(activity);
            var binder = new T();
            binder.Load(parameters);
            user(binder);
            binder.Save(parameters, null);
            return Aml(parameters.Select(p => p.Key + "=" + p.Value).ToArray());
        }

        private static AmlParam Parameters(params string[] attributes)
        {
            var parameters = new AmlParam();
            foreach (string attribute in attributes)
            {
                int split = attribute.IndexOf('=');
                // The split is at the first '=', so a value may itself contain '='. Passing false
                // keeps empty values as written instead of omitting them.
                parameters.Set(attribute.Substring(0, split), attribute.Substring(split + 1), false);
            }
            return parameters;
        }

        private static string[] Aml(params string[] attributes)
        {
            // Ordinal sorting gives a fixed order independent of culture, making Assert.Equal on
            // two arrays an order-insensitive set comparison.
            return attributes.OrderBy(a => a, StringComparer.Ordinal).ToArray();
        }
    }
}
