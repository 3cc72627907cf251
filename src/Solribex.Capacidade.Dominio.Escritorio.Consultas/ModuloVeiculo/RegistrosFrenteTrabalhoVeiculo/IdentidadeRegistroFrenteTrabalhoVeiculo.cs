/*
 * Holds the composite key of a vehicle work-front history record for parameter binding.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo
{
    internal sealed class IdentidadeRegistroFrenteTrabalhoVeiculo
    {
        public IdentidadeRegistroFrenteTrabalhoVeiculo(long valor,
            int frenteTrabalho,
            int veiculo)
        {
            Valor = valor;
            FrenteTrabalho = frenteTrabalho;
            Veiculo = veiculo;
        }

        /// <summary>
        /// Timestamp part of the key as a millisecond count, as stored in the key column.
        /// </summary>
        public long Valor { get; }
        
        public int FrenteTrabalho { get; }
        
        public int Veiculo { get; }
    }
}
