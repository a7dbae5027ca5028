# Join job through the start: the fifth player asking for the full Lobby goes to a new room.
out=$(dotnet run -- Lobby Arena Lobby Lobby Lobby Lobby) || exit 1
for line in 'Player 1 joined Arena' 'Player 4 joined Lobby' 'Player 5 joined Room_3' 'Joined match: Room_3'
do
    echo "$out" | grep -qx "$line" || { echo "missing: $line"; echo "0 passed, 1 failed"; exit 1; }
done
echo "1 passed, 0 failed"
