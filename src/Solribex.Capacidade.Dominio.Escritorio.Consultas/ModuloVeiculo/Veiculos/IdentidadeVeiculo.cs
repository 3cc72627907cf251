/*
 * Wraps a vehicle id so it can be bound as a query parameter.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class IdentidadeVeiculo
    {
        public IdentidadeVeiculo(int valor) => Valor = valor;
        
        public int Valor { get; }
    }
}
