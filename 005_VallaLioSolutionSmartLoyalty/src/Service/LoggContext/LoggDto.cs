/*
 * Log entries. LoggDto records which user ran which operation code, when, and with what detail.
 * LoggAddDto adds key-value data and a note.
 */
using System;
using System.Collections.Generic;
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.LoggContext
{
    internal class LoggDto : EntityDto<Guid>
    {
        public Guid? UserId { get; set; }

        public DateTimeOffset OperationDate { get; set; }

        public string OperationCode { get; set; }

        public string OperationDetail { get; set; }

    }

    internal class LoggAddDto : LoggDto
    {
        public IDictionary<string, string> Data { get; set; }

        public string OperationNote { get; set; }
    }
}
