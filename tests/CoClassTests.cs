/*
 * Checks, for each of eight coclass interfaces, that its CoClass attribute names the expected
 * class, that the class implements the interface, and that the interface carries the GUID of its
 * dual interface.
 */
using System;
using System.Runtime.InteropServices;
using DriverAutomationLibrary;
using Xunit;

public class CoClassTests
{
    [Theory]
    [InlineData(typeof(PrintJob), typeof(IPrintJob), typeof(PrintJobClass))]
    [InlineData(typeof(PrintJobs), typeof(IPrintJobs), typeof(PrintJobsClass))]
    [InlineData(typeof(PrintQueue), typeof(IPrintQueue), typeof(PrintQueueClass))]
    [InlineData(typeof(PrintServer), typeof(IPrintServer), typeof(PrintServerClass))]
    [InlineData(typeof(Printer), typeof(IPrinter), typeof(PrinterClass))]
    [InlineData(typeof(Printers), typeof(IPrinters), typeof(PrintersClass))]
    [InlineData(typeof(PrinterConfiguration), typeof(IPrinterConfiguration), typeof(PrinterConfigurationClass))]
    [InlineData(typeof(PrinterPort), typeof(IPrinterPort), typeof(PrinterPortClass))]
    public void CoclassInterfaceNamesItsClassAndCarriesItsInterfaceIid(Type coclassInterface, Type dualInterface, Type comClass)
    {
        // GetCustomAttribute returns null when the attribute is absent. The cast then yields null,
        // reading CoClass throws NullReferenceException, and that case fails.
        CoClassAttribute coClass = (CoClassAttribute)Attribute.GetCustomAttribute(coclassInterface, typeof(CoClassAttribute));

        Assert.Equal(comClass, coClass.CoClass);
        Assert.True(coclassInterface.IsAssignableFrom(comClass));
        // For the first row, PrintJob must report the same GUID as IPrintJob.
        Assert.Equal(dualInterface.GUID, coclassInterface.GUID);
    }
}
