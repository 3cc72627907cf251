/*
 * Wraps an int service-order id; OrdemServicoDatabaseAdapter turns its Valor into the
 * orderservice.idorderservice parameter.
 */
using System.Collections.Immutable;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.OrdensServico
{
    internal sealed class IdentidadeOrdemServico
    {
        public IdentidadeOrdemServico(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
