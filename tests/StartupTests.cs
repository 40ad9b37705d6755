/*
 * Checks the module's process and domain startup state after its class has been initialised, and
 * that unloading a domain tears that state down. The tests share static state across classes, so
 * parallel test runs are turned off for the assembly.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartupTests
{
	[Fact]
	public void StartUpRanEveryStep()
	{
		Assert.True(Module1.InitializedPerProcess);
		Assert.False(Module1.NeedsInitialization());
		Assert.Equal(__enative_startup_state.initialized, Module1.__native_startup_state);
		Assert.Equal(CrtImplementationDetails.Progress.State.Completed, Module1.DefaultDomainState);
		Assert.Equal(CrtImplementationDetails.Progress.State.Completed, Module1.RegistrationState);
		Assert.Equal(32u, Module1.__exit_list_size);
		Assert.Equal(32u, Module1.__exit_list_size_app_domain);
		Assert.True(Module1.IsLockInitialized());
		Assert.Equal(2, Module1.NestingCount);
		Assert.Equal(1, Module1.qInitResources_mindkeyboard__init_variable__);
		Assert.Single(QtCore4.Resources);
		Assert.Equal(1, Module1.AppDomainExitEnabled);
	}

	[Fact]
	public void DomainUnloadRunsTheExitListsOnce()
	{
		// A fresh domain gets its own copy of Module1's statics, so unloading there leaves the
		// test domain's state intact.
		AppDomain domain = AppDomain.CreateDomain("unload", null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(typeof(StartupTests).Assembly.Location) });
		try
		{
			domain.DoCallBack(UnloadTwice);
			// One resource was registered before the unload. After both calls none remain, the
			// counters are zero, the lock is gone and startup is back to uninitialized.
			Assert.Equal("1 0 0 0 False uninitialized Completed Completed True", domain.GetData("result"));
		}
		finally
		{
			AppDomain.Unload(domain);
		}
	}

	private static void UnloadTwice()
	{
		RuntimeHelpers.RunClassConstructor(typeof(Module1).TypeHandle);
		int registered = QtCore4.Resources.Count;
		Module1.DomainUnload(null, EventArgs.Empty);
		Module1.DomainUnload(null, EventArgs.Empty);
		// The results cross the domain boundary as one string through the domain's data slot.
		AppDomain.CurrentDomain.SetData("result", string.Join(" ", registered, QtCore4.Resources.Count, Module1.ModuleCount, Module1.NestingCount, Module1.IsLockInitialized(), Module1.__native_startup_state, Module1.UnloadState, Module1.ShutdownState, Module1.ExitRequested));
	}
}
