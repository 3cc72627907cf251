using System.Collections.Generic;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure
{
    /// <summary>
    /// Registra o mapeamento de cada tabela do modelo, resolvido também como TableMapping.
    /// </summary>
    public sealed class ModeloContainerBuilder : ImmutableContainerBuilder
    {
        public ModeloContainerBuilder()
            : base(GetRegistrations())
        {
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<AplicativoTableMapping>();
            yield return CreateSingleton<AtividadeTableMapping>();
        }
    }
}
