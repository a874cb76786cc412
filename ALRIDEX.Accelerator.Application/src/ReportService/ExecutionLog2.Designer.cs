#pragma warning disable 1591

namespace ALRIDEX.Accelerator.Application.ReportService {
    
    
}

#pragma warning restore 1591
