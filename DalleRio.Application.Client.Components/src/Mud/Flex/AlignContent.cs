/*
 * Lists six flex content alignments, from Start to Stretch.
 */
namespace DalleRio.Application.Client.Components.Mud.Flex;

public enum AlignContent
{
    Start,
    End,
    Center,
    SpaceBetween,
    SpaceAround,
    Stretch
}
