/*
 * Wraps a device id so device queries take it as a distinct parameter type.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Dispositivos
{
    internal sealed class IdentidadeDispositivo
    {
        public IdentidadeDispositivo(int valor) => Valor = valor;

        public int Valor { get; }
    }
}
