using System;
using System.Collections.Generic;
using VallaLio.Seed.NLayer.Application;
using VallaLio.Seed.NLayer.Domain;

namespace VallaLio.Solution.SmartLoyalty.Service.SpecContext
{
    /// <summary>
    /// A stored query tied to a SpecDomain through SpecDomainId. The navigation property and the
    /// key are separate and are not kept in sync here.
    /// </summary>
    public class SelectorDto : EntityDto<int>
    {
        public DateTimeOffset CreatedDate { get; set; }
        public string Query { get; set; }

        /// <summary>
        /// Virtual, as the other navigation properties in this file are, so a derived class can
        /// override it.
        /// </summary>
        public virtual ICollection<SpecInstanceDto> SpecInstances { get; set; }
        public virtual SpecDomainDto SpecDomain { get; set; }
        public int SpecDomainId { get; set; }
    }
    /// <summary>
    /// Representa el origen de datos de un <c>SpecTemplate</c>
    /// </summary>
    public class SpecDomainDto : EntityDto<int>
    {
        /// <summary>
        /// Comando T-SQL que devuelve id, code y null.
        /// </summary>
        public string Query { get; set; }
        /// <summary>
        /// Code, Name and Description are free text; this class enforces no uniqueness or format on
        /// them.
        /// </summary>
        public string Code { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
        public virtual ICollection<SpecTemplateDto> SpecTemplates { get; set; }
    }

    /// <summary>
    /// Las instancias de Especificaciones representan el particionamiento
    /// de las caracteristicas de un dominio.
    /// </summary>
    public class SpecInstanceDto : EntityAutoInc
    {
        /// <summary>
        /// Inicializa la colección composite de Attributes.
        /// </summary>
        public SpecInstanceDto()
        {
            // Starting with an empty list lets callers add attribute values right after
            // construction without checking for null. A later assignment can still set the
            // collection to null.
            Attributes = new List<SpecInstanceAttributeValueDto>();
        }

        public virtual ICollection<SpecInstanceAttributeValueDto> Attributes { get; set; }
        /// <summary>
        /// representación textual de la instancia de Especificación.
        /// </summary>
        public string Readable { get; set; }

        /// <summary>
        /// Determina si es incluido o excluido de la Especificación padre.
        /// </summary>
        public bool Include { get; set; }

        /// <summary>
        /// Especificación padre
        /// </summary>
        public virtual SpecTemplateDto SpecTemplate { get; set; }

        /// <summary>
        /// Foreign-Key de Especificación padre
        /// </summary>
        public int SpecTemplateId { get; set; }
    }

    /// <summary>
    /// Adds only the foreign key to the base attribute value, so one instance can hold many values.
    /// </summary>
    public class SpecInstanceAttributeValueDto : VallaLio.Solution.SmartLoyalty.Service.BaseDto.AttributeValueDto
    {
        /// <summary>
        /// Llave foránea de la instancia de especificación.
        /// </summary>
        public int SpecInstanceId { get; set; }
    }

    /// <summary>
    /// Representa una especificación de una dominio
    /// </summary>
    public class SpecTemplateDto : EntityDto<int>
    {
        /// <summary>
        /// Comando T-SQL que se utiliza para filtrar las instancias del dominio.
        /// </summary>
        /// <remarks>El comando se arma con parámetros que se completan con el valor de los attributos de esta misma clase.
        /// De esta manera la especialización realiza dinámicamente la dependencia con con sus atributos. 
        /// </remarks>
        public string Constraint { get; set; }
        /// <summary>
        /// Descripción detallada de la especificación.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Comando T-SQL que se utiliza para filtrar las instancias y definir la especificación una lista exacta de instancias.
        /// </summary>
        public string Definition { get; set; }

        /// <summary>
        /// Name and Code carry no validation or uniqueness rule in this class.
        /// </summary>
        public string Name { get; set; }

        public string Code { get; set; }
        /// <summary>
        /// Dominio con el que se realiza la partición.
        /// </summary>
        public virtual SpecDomainDto SpecDomain { get; set; }
        
        /// <summary>
        /// Foreign-Key al dominio con el que se realiza la partición.
        /// </summary>
        public int SpecDomainId { get; set; }

        /// <summary>
        /// Unlike the other collections here, this one is not initialized, so it is null until
        /// assigned. Its element type comes from a different namespace than the base of
        /// SpecInstanceAttributeValueDto.
        /// </summary>
        public ICollection<VallaLio.Business.Membership.Service.BaseDto.AttributeValueDto> DefinitionAttributes
        {
            get;
            set;
        }
    }

}
