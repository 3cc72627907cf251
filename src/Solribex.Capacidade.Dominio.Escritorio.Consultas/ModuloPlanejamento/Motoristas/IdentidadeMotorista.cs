/*
 * Immutable key for a Motorista, pairing an int person id with an int vehicle id, both set once in
 * the constructor.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Motoristas
{
    internal sealed class IdentidadeMotorista
    {
        public IdentidadeMotorista(int pessoa, int veiculo)
        {
            this.Pessoa = pessoa;
            this.Veiculo = veiculo;
        }

        public int Pessoa { get; }

        public int Veiculo { get; }
    }
}
