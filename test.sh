# Join job through the start: the fifth player asking for the full Lobby goes to a new room.
out=$(dotnet run -- Lobby Room_3 Lobby Lobby Lobby Lobby) || exit 1
for line in 'Player 1 joined Room_3' 'Player 4 joined Lobby' 'Player 5 joined Room_4' 'Joined match: Room_4'
do
    echo "$out" | grep -qx "$line" || { echo "missing: $line"; echo "0 passed, 1 failed"; exit 1; }
done
echo "1 passed, 0 failed"
