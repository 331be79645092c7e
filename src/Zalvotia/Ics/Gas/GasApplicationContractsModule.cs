/*
 * Empty module class that adds no services or configuration itself.
 */
namespace Zalvotia.Ics.Gas;

public class GasApplicationContractsModule : AbpModule;
